using System;

namespace Delegate
{
    class DelegateDemo
    {
        //объявление метода, вызываемого делегатом
        static void Metod(string s) => Console.WriteLine(s);
        /// <summary>
        /// Only methods returning void and taking one string can bind to this delegate, so Metod's
        /// signature must keep matching.
        /// </summary>
        delegate void Mydelegate(string s);
        [STAThread]
        static void Main(string[] args)
        {
            //создание делегата.есть базовый класс делегатов Multicastdelegate,содержащий набор функций делегатов               
            Mydelegate del = new Mydelegate(Metod);
            // Invoking the delegate runs Metod, which prints this text once.
            del("переменная типа string, которую принимает Metod, который вызывается делегатом del");
        }
    }
}
