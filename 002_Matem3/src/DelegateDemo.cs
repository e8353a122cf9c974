/*
 * Chains three printers into one multicast delegate, sets the shared Number, then fires it once.
 */
using System;

namespace Matem3
{
    class DelegateDemo
    {
        private delegate void Mydelegate(int chislo);
        [STAThread]
        static void Main(string[] args)
        {
            matematika _matem = new matematika();
            Mydelegate _mydelegate = _matem.calculatesamochislo;
            _mydelegate += _matem.calculatecvadrat;
            _mydelegate += _matem.calculatecub;
            _matem.Number = 2;
            // Runs handlers in the order added; they read Number, not 1, so this prints 2, 4 and
            // 8.
            _mydelegate(1);
        }
    }
}
