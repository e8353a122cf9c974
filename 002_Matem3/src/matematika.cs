/*
 * Prints the public Number, its square and its cube; each method ignores its chislo parameter and
 * reads Number.
 */
using System;

namespace Matem3
{
    class matematika
    {
        public int Number;
        public void calculatesamochislo(int chislo)
        {
            Console.WriteLine("Само число: " + Number);
        }
        public void calculatecvadrat(int chislo)
        {
            int result = Number * Number;
            Console.WriteLine("\nКвадрат: " + result);
        }
        public void calculatecub(int chislo)
        {
            // Number 2 gives 8; magnitudes above 1290 overflow int and wrap in an unchecked
            // context.
            int result = Number * Number * Number;
            Console.WriteLine("\nКуб: " + result);
        }
    }
}
