/*
 * Prints the powers of 2, 3 and 4 by calling one delegate bound to a single matematika instance.
 */
using System;

namespace Matem2
{
    class Program
    {
        private delegate void Mydelegate(int chislo);
        
        [STAThread]
        static void Main(string[] args)
        {
            matematika mat = new matematika();
            Mydelegate myd = new Mydelegate(mat.calculate);
            // Number must be set before each call, since calculate reads it.
            mat.Number = 2;
            myd(1);
            mat.Number = 3;
            myd(2);
            mat.Number = 4;
            myd(3);
        }
    }
}
