using System;

namespace TimerSetup
{
    /// <summary>
    /// Decodes the clock bytes given as arguments (hour, minute, second, day), prints the time,
    /// ticks it once and prints it again, then prints this computer's clock as a weekly time.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Byte[] bytes = new Byte[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                bytes[i] = Byte.Parse(args[i]);
            }
            A4500BTime t = new A4500BTime(bytes);
            Console.WriteLine(t.Description);
            t.Tick();
            Console.WriteLine(t.Description);
            Console.WriteLine(A4500BTime.Now().Description);
        }
    }
}
