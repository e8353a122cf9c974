/*
 * Raises the public Number to the second, third and fourth powers by repeated int multiplication
 * and prints all four values on separate lines.
 */
using System;

namespace Matem {
    class matematika {
        /// <summary>
        /// Set this before calling calculate; if left at its default of 0, every printed value is
        /// 0.
        /// </summary>
        public int Number;
        public void calculate() {
            int square = Number * Number;
            int cube = Number * Number * Number;
            // With Number = 2 this gives 2*2*2*2 = 16.
            int fourth = Number * Number * Number * Number;
            Console.WriteLine("Само число: " + Number + "\nКвадрат: " + square + "\nКуб: " + cube + " \nЧетвертая степень:" + fourth);
        }
    }
}
