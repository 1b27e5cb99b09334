/*
 * Exposes one process-wide millisecond counter from a shared stopwatch; Ticks reads zero until
 * Start is called, and each Start resets it to zero.
 */
using System.Diagnostics;

namespace SDP.PacketLibrary
{
    public static class Clock
    {
        private static readonly Stopwatch Watch = new Stopwatch();

        public static long Ticks
        {
            get { return Watch.ElapsedMilliseconds; }
        }

        public static void Start()
        {
            Watch.Restart();
        }

        public static void Stop()
        {
            Watch.Stop();
        }
    }
}
