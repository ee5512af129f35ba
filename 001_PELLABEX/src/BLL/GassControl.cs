/*
 * Runs a background countdown that redraws a one-line console status bar about once a second,
 * showing the clock, the marks held in GassWordBLL and the seconds left. Constructing GassControl
 * starts the loop on its own thread. Each tick calls the static Display, which decrements the
 * shared static Seconds and ends the process once it reaches zero. AbortThread stops the loop.
 */
using System;
using System.Threading;

namespace PELLABEX.BLL
{
    public class GassControl
    {
        private Thread tControl;

        public GassControl()
        {
            System.Threading.ThreadStart tStart = new System.Threading.ThreadStart(StartControl);
            tControl = new Thread(tStart);
            tControl.Start();
        }

        public void StartControl()
        {
            while (true)
            {
                Display();
                System.Threading.Thread.Sleep(1000);
            }
        }

        private static DateTime M = new DateTime();

        /// <summary>
        /// Starts at 300, five minutes at one tick per second, and is shared by every instance.
        /// </summary>
        public static int Seconds = 60*5;

        /// <summary>
        /// Displays the current time, the marks and the remaining seconds
        /// </summary>
        public static void Display()
        {
            DateTime currentTime;
            currentTime = Convert.ToDateTime(DateTime.Now.ToLongTimeString());
            // The tick after 1 is shown exits, so 0 is never printed.
            if (Seconds == 0)
                System.Environment.Exit(0);
            else
            {
                Console.SetCursorPosition(0, 0);
                Console.Write("Current Time: {0}", DateTime.Now.ToLongTimeString());
                Console.SetCursorPosition(38, 0);
                Console.Write("Marks: {0}", GassWordBLL.marks);
                Console.SetCursorPosition(55, 0);


                // At 99 and at 9 the number loses a digit, so blanking from column 59 clears the
                // leftover character; only 9 also passes the check below.
                if (Seconds == 99 || Seconds == 9)
                {
                    Console.SetCursorPosition(59, 0);
                    Console.Write("                       ");
                    if (Seconds < 20)
                    {
                        Console.ForegroundColor = ConsoleColor.Red;
                        Console.SetCursorPosition(0, 14);
                        Console.WriteLine("Please hurry up.");
                        Console.ForegroundColor = ConsoleColor.Yellow;
                    }
                }
                Console.SetCursorPosition(55, 0);
                Console.Write("Time Remaining: {0} Secs", Seconds);
                Console.SetCursorPosition(12, 9);
            }
            Seconds--;
        }


        /// <summary>
        /// Stops the countdown thread
        /// </summary>
        public void AbortThread()
        {
            tControl.Abort();
        }
    }
}
