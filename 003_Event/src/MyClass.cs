/*
 * Main subscribes a static console-printing handler to Button's parameterless event, then raises
 * the event through a public Button method.
 */
using System;

namespace Event
{
    class Button
    {
        class Program
        {
        [STAThread]
        static void Main(string [] args)
        {
            Button B = new Button();
            // The handler is subscribed before MetoddlyaSobitiya runs, so Sobitie has
            // Metodobrabotchik to invoke.
            B.Sobitie += new Mydelegate(Metodobrabotchik);
            B.MetoddlyaSobitiya();    
        }
        static void Metodobrabotchik()
        {
            Console.WriteLine("Произошло событие");
        }    
        }

    public event Mydelegate Sobitie;
    public void MetoddlyaSobitiya()
    {
        Sobitie();
    }

    }

    delegate void Mydelegate();
}
