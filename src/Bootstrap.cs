/*
 * Starts a Hopac scheduler with one worker per processor, then writes the worker count to the
 * console; two small wrapper classes carry the creation call and the console write.
 */
using System;

namespace SchedulerHost
{
    internal static class Bootstrap
    {
        internal sealed class SchedulerFactory
        {
            public SchedulerFactory()
            {
            }
            /// <summary>
            /// Passes every argument straight to Hopac's create and returns its scheduler.
            /// </summary>
            internal Hopac.Scheduler Invoke(bool isForeground, Hopac.Job<int> idleHandler, int maxStackSize, int numWorkers, Microsoft.FSharp.Core.FSharpFunc<Exception, Hopac.Job<Microsoft.FSharp.Core.Unit>> topLevelHandler)
            {
                return Hopac.Platform.Scheduler.create(isForeground, idleHandler, maxStackSize, numWorkers, topLevelHandler);
            }
        }
        
        internal sealed class ConsoleLogger
        {
            public ConsoleLogger()
            {
            }
            internal void Invoke(string message)
            {
                Console.WriteLine(message);
            }
        }

        internal static void Main()
        {
            // On an eight-processor machine this is 8, used both for the scheduler and the
            // message.
            var workers = Environment.ProcessorCount;
            new SchedulerFactory().Invoke(false, null, 0, workers, null);
            new ConsoleLogger().Invoke($"Scheduler started with {workers} workers.");
        }
    }
}
