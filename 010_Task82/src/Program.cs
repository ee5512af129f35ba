/*
 * Entry point that starts one GassControl's ten guessing threads.
 */
namespace Task8._2
{
    class Program
    {
        static void Main(string[] args)
        {
            GassControl gassControl = new GassControl();
            // The threads are foreground threads, so the process waits for them after Main
            // returns.
            gassControl.Gass();
        }
    }
}
