using System;

namespace Matem
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With Number set to 2, prints 2, 4, 8 and 16.
            matematika xxx = new matematika();
            xxx.Number = 2;
            xxx.calculate();
        }
    }
}
