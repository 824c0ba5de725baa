// Stand-in for the XenoCode profiler runtime. The obfuscator's profiling pass injected
// MethodDefine1.Null() and Profile.OnEntry/OnExit into nearly every method of Transking.
// This replacement does the profiler's work in a small way: per method id it counts the
// calls and adds up the time measured between OnEntry and OnExit.
using System.Collections.Generic;
using System.Diagnostics;

namespace XenoCode.Profiling
{
    public static class MethodDefine1
    {
        public static void Null() { }
    }
}

namespace XenoCode.User.Profile
{
    public static class Profile
    {
        static readonly Dictionary<int, long[]> stats = new Dictionary<int, long[]>();
        [System.ThreadStatic] static Stack<int> open;

        public static long OnEntry(int methodId)
        {
            lock (stats)
            {
                long[] entry;
                if (!stats.TryGetValue(methodId, out entry)) stats[methodId] = entry = new long[2];
                entry[0]++;
            }
            (open ?? (open = new Stack<int>())).Push(methodId);
            return Stopwatch.GetTimestamp();
        }

        public static void OnExit(long started)
        {
            long elapsed = Stopwatch.GetTimestamp() - started;
            int methodId = open.Pop();
            lock (stats) stats[methodId][1] += elapsed;
        }

        public static long Calls(int methodId)
        {
            lock (stats) { long[] entry; return stats.TryGetValue(methodId, out entry) ? entry[0] : 0; }
        }

        public static System.TimeSpan Time(int methodId)
        {
            lock (stats)
            {
                long[] entry;
                return stats.TryGetValue(methodId, out entry) ? System.TimeSpan.FromSeconds((double)entry[1] / Stopwatch.Frequency) : System.TimeSpan.Zero;
            }
        }
    }
}
