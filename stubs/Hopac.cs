// Stand-in for the Hopac library: the called members only; its scheduler runs nothing.
using Microsoft.FSharp.Core;

namespace Hopac
{
    public class Job<T>
    {
    }

    public class Scheduler
    {
        internal int numWorkers;
    }

    namespace Platform
    {
        public static class Scheduler
        {
            public static Hopac.Scheduler create(bool isForeground, Job<int> idleHandler, int maxStackSize, int numWorkers, FSharpFunc<System.Exception, Job<Unit>> topLevelHandler)
            {
                return new Hopac.Scheduler { numWorkers = numWorkers };
            }
        }
    }
}
