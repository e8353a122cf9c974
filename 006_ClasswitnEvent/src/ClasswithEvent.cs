/*
 * Rolls a six-sided die fifteen times and prints each value. On a six, the die raises an event,
 * and Main's handler prints a message before that roll's value.
 */
using System;
namespace ClasswitnEvent
{
    public delegate void EventHandler();
    class IgralnayaKost
    {
        Random r;      
        private EventHandler maxReached;
        public event EventHandler MaxReached
        {
            add { maxReached += value; }
            remove { maxReached -= value; }
        }
        public IgralnayaKost() => r = new Random();
        public int random()
        {
            // Next(6) yields 0 to 5, so adding one gives 1 to 6; a draw of 5 becomes 6 and fires
            // the event.
            int random = r.Next(6) + 1;
            if (random == 6) maxReached();
            return random;
        }
    }
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            IgralnayaKost IK = new IgralnayaKost();
            // Subscribing before the loop means every six reaches the handler.
            IK.MaxReached += new EventHandler(Metodobrabotchik);
            for (int i = 0; i < 15; ++i)
                Console.WriteLine("{0}", IK.random());
        }
        public static void Metodobrabotchik()
        {
            Console.WriteLine("Выпало максимальное количество очков");
        }
    }
}
