/*
 * Prints the square, cube and fourth power of the Number field set by the caller.
 */
using System;

namespace Matem2
{
    class matematika
    {
        public int Number;
        
        public void calculate(int chislo)
        {
            int kvsquare, kube, chetvert;
            // Example: Number 3 gives 9, 27 and 81.
            kvsquare = Number * Number;
            kube = Number * Number * Number;
            chetvert = Number * Number * Number * Number;
            Console.WriteLine("Само число: "+ Number+ "\nКвадрат: "+kvsquare+"\nКуб: "+kube+" \nЧетвертая степень:"+chetvert);
        }
    }
}
