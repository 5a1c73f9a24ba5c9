// Stands in for Mono.Android's Android.OS: Looper/Handler/MessageQueue (the main thread's message loop,
// with a SynchronizationContext so awaits resume on it), Bundle, Build.VERSION.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public enum BuildVersionCodes { M = 23, N = 24, Nougat = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33 }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>API level the stand-in reports; a test may lower it.</summary>
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.Tiramisu;
        }
    }

    /// <summary>Messages of one looper, ordered by due time.</summary>
    public sealed class MessageQueue
    {
        readonly object _gate = new object();
        readonly List<(long due, long seq, Action action, object token)> _items = new List<(long, long, Action, object)>();
        long _seq;
        bool _quit;

        static readonly System.Diagnostics.Stopwatch Clock = System.Diagnostics.Stopwatch.StartNew();

        static long Now => Clock.ElapsedMilliseconds;

        /// <summary>True when no message is due now.</summary>
        public bool IsIdle
        {
            get { lock (_gate) return _items.Count == 0 || _items[0].due > Now; }
        }

        internal void Enqueue(Action action, long delayMillis, object token)
        {
            lock (_gate)
            {
                var item = (Now + Math.Max(0, delayMillis), _seq++, action, token);
                int i = _items.FindIndex(x => x.due > item.Item1);
                if (i < 0) _items.Add(item); else _items.Insert(i, item);
                Monitor.PulseAll(_gate);
            }
        }

        internal void Quit()
        {
            lock (_gate) { _quit = true; Monitor.PulseAll(_gate); }
        }

        /// <summary>Next due message, or null once quit.</summary>
        internal Action Next()
        {
            lock (_gate)
            {
                while (true)
                {
                    if (_quit) return null;
                    if (_items.Count > 0)
                    {
                        long wait = _items[0].due - Now;
                        if (wait <= 0)
                        {
                            var action = _items[0].action;
                            _items.RemoveAt(0);
                            return action;
                        }
                        Monitor.Wait(_gate, (int)Math.Min(wait, int.MaxValue));
                    }
                    else
                        Monitor.Wait(_gate);
                }
            }
        }
    }

    /// <summary>A thread's message loop: Prepare on the thread, then Loop until Quit.</summary>
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper _current;
        static Looper _main;

        readonly System.Threading.Thread _thread;

        Looper()
        {
            _thread = System.Threading.Thread.CurrentThread;
            Queue = new MessageQueue();
        }

        public MessageQueue Queue { get; }

        public static Looper MainLooper => _main;

        public bool IsCurrentThread => _thread == System.Threading.Thread.CurrentThread;

        public static void Prepare()
        {
            if (_current != null)
                throw new InvalidOperationException("Only one Looper may be created per thread");
            _current = new Looper();
            SynchronizationContext.SetSynchronizationContext(new LooperSynchronizationContext(_current));
        }

        /// <summary>Makes the calling thread the main (UI) thread.</summary>
        public static void PrepareMainLooper()
        {
            Prepare();
            _main = _current;
        }

        /// <summary>Runs the calling thread's messages until Quit. An exception a message throws goes to
        /// AndroidEnvironment.UnhandledExceptionRaiser; unhandled there, it ends the loop (the app crashes).</summary>
        public static void Loop()
        {
            var looper = _current ?? throw new InvalidOperationException("No Looper; Looper.Prepare() wasn't called on this thread.");
            Action action;
            while ((action = looper.Queue.Next()) != null)
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    if (!Android.Runtime.AndroidEnvironment.RaiseUnhandled(e))
                        throw;
                }
            }
        }

        public void Quit() => Queue.Quit();
    }

    sealed class LooperSynchronizationContext : SynchronizationContext
    {
        readonly Looper _looper;

        public LooperSynchronizationContext(Looper looper) => _looper = looper;

        public override void Post(SendOrPostCallback d, object state) => _looper.Queue.Enqueue(() => d(state), 0, null);

        public override void Send(SendOrPostCallback d, object state)
        {
            if (_looper.IsCurrentThread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Exception error = null;
                Post(_ => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, null);
                done.Wait();
                if (error != null) throw error;
            }
        }

        public override SynchronizationContext CreateCopy() => this;
    }

    public class Handler : Java.Lang.Object
    {
        public Handler(Looper looper) => Looper = looper ?? throw new ArgumentNullException(nameof(looper));

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            Looper.Queue.Enqueue(action, 0, this);
            // Returns true even after Quit, though the action then never runs; Android's
            // Handler.Post returns false once its looper is quitting.
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Queue.Enqueue(action, delayMillis, this);
            // Likewise true after Quit, unlike Android, which reports false for a looper that is
            // quitting.
            return true;
        }

    }

    /// <summary>Key/value state handed between activities and to analytics.</summary>
    public class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public Bundle() { }

        public object Get(string key) => _values.TryGetValue(key, out var v) ? v : null;

        public void PutString(string key, string value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public void PutLong(string key, long value) => _values[key] = value;
        public void PutDouble(string key, double value) => _values[key] = value;
        public void PutFloat(string key, float value) => _values[key] = value;
        public void PutBoolean(string key, bool value) => _values[key] = value;

        public string GetString(string key) => Get(key) as string;
    }
}
