using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace MLP_Soundboard_1_5.Tests
{
    static class Program
    {
        /// <summary>
        /// xunit's own entry point, but for the wait before it returns: as Run returns, it queues a
        /// watchdog whose Task.Delay makes a timer, and mono 6.8 can abort (exit 134) when it shuts
        /// down while that timer is being made. 200 ms lets the watchdog start it first.
        /// </summary>
        static int Main(string[] args)
        {
            int result = ConsoleRunner.Run(args).GetAwaiter().GetResult();
            Thread.Sleep(200);
            return result;
        }
    }
}
