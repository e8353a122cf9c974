/*
 * Sets the number to 2, then prints it with its square, cube and fourth power.
 */
using System;

namespace Matem
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            matematika mat = new matematika();
            mat.Number = 2;
            mat.calculate();
        }
    }
}
