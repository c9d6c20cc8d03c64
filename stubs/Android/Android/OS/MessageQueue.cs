// Stand-in for android.os.MessageQueue: the main loop's queue of posted work. Nothing runs it by itself: the
// host drains it (AppHost.RunPending / RunUntilIdle). Time is real time plus what the host has skipped ahead,
// so delayed posts can run without waiting.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/MessageQueue", DoNotGenerateAcw = true)]
    public sealed class MessageQueue : Java.Lang.Object
    {
        sealed class Entry
        {
            public long Due;
            public long Seq;
            public Action Run;
            public object Owner;
            public object Token;
        }

        static readonly Stopwatch clock = Stopwatch.StartNew();
        static long skipped;

        readonly object gate = new object();
        readonly List<Entry> entries = new List<Entry>();
        long seq;

        internal MessageQueue()
        {
        }

        // Milliseconds since start, host skips included (SystemClock reads this).
        internal static long Now => clock.ElapsedMilliseconds + Interlocked.Read(ref skipped);

        internal void Enqueue(Action run, long delayMillis, object owner = null, object token = null)
        {
            lock (gate) {
                var entry = new Entry { Due = Now + Math.Max(0, delayMillis), Seq = ++seq, Run = run, Owner = owner, Token = token };
                int i = entries.Count;
                while (i > 0 && entries[i - 1].Due > entry.Due)
                    i--;
                entries.Insert(i, entry);
                Monitor.PulseAll(gate);
            }
        }

        // Drops the posts of owner whose token equals token (all of owner's posts when token is null).
        internal void Remove(object owner, object token)
        {
            lock (gate)
                entries.RemoveAll(e => e.Owner == owner && (token == null || Equals(e.Token, token)));
        }

        // Milliseconds until the next post is due (0 if one is due now), or -1 when the queue is empty.
        public long NextDelay {
            get {
                lock (gate)
                    return entries.Count == 0 ? -1 : Math.Max(0, entries[0].Due - Now);
            }
        }

        // Runs every post that is due, those posted meanwhile included; returns how many ran.
        public int RunPending()
        {
            int ran = 0;
            while (true) {
                Entry next;
                lock (gate) {
                    if (entries.Count == 0 || entries[0].Due > Now)
                        return ran;
                    next = entries[0];
                    entries.RemoveAt(0);
                }
                next.Run();
                ran++;
            }
        }

        // Moves the clock on to the next post if it is due within maxMillis; false if there is none.
        public bool SkipToNext(long maxMillis)
        {
            var delay = NextDelay;
            if (delay < 0 || delay > maxMillis)
                return false;
            Interlocked.Add(ref skipped, delay);
            return true;
        }

        // Waits up to timeoutMillis for a post to be due (work from other threads); true if one is.
        public bool WaitForWork(int timeoutMillis)
        {
            var end = clock.ElapsedMilliseconds + timeoutMillis;
            lock (gate) {
                while (true) {
                    if (entries.Count > 0 && entries[0].Due <= Now)
                        return true;
                    var left = end - clock.ElapsedMilliseconds;
                    if (left <= 0)
                        return false;
                    if (entries.Count > 0)
                        left = Math.Min(left, entries[0].Due - Now);
                    Monitor.Wait(gate, (int) Math.Max(1, left));
                }
            }
        }
    }
}
