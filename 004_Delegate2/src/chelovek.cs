/*
 * A delegate bound to one chelovek's method prints its current slovo plus the argument, so
 * changing slovo between calls changes each output.
 */
using System;

namespace Delegate2
{
    class chelovek
    {
        public string slovo;
        public void govorit(string s) => Console.WriteLine(slovo + s);



        class Program
        {
            delegate void Mydelegate(string s);
            [STAThread]
            static void Main(string[] args)
            {
                chelovek newchelovek = new chelovek();
                // The delegate keeps this instance, not a snapshot of slovo.
                Mydelegate del = new Mydelegate(newchelovek.govorit);

                newchelovek.slovo = "привет";
                del("  - Сказал студент через делегат");
                newchelovek.slovo = "пока";
                del(" - Сказал студент через делегат");
            }
        }
       
    }
}
