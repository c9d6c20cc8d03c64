// Stand-in for android.os.Handler: posts and messages go on the main looper's queue, which the host drains.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
        [Register("android/os/Handler$Callback", "", "Android.OS.Handler/ICallbackInvoker")]
        public interface ICallback : IJavaObject
        {
            bool HandleMessage(Message msg);
        }

        readonly ICallback callback;
        readonly Action<Message> handler;
        readonly Dictionary<Action, IRunnable> actions = new Dictionary<Action, IRunnable>();

        public Handler()
            : this(Looper.MainLooper)
        {
        }

        public Handler(Looper looper)
        {
            Looper = looper ?? Looper.MainLooper;
        }

        public Handler(Looper looper, ICallback callback)
            : this(looper)
        {
            this.callback = callback;
        }

        public Handler(Action<Message> handler)
            : this(Looper.MainLooper)
        {
            this.handler = handler;
        }

        protected Handler(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Looper = Looper.MainLooper;
        }

        public Looper Looper { get; }

        MessageQueue Queue => (Looper ?? Looper.MainLooper).Queue;

        public bool Post(IRunnable r) => PostDelayed(r, 0);

        public bool PostDelayed(IRunnable r, long delayMillis)
        {
            Queue.Enqueue(r.Run, delayMillis, this, r);
            return true;
        }

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            IRunnable r;
            lock (actions)
                if (!actions.TryGetValue(action, out r))
                    actions[action] = r = new Runnable(action);
            return PostDelayed(r, delayMillis);
        }

        public void RemoveCallbacks(IRunnable r) => Queue.Remove(this, r);

        public void RemoveCallbacks(Action action)
        {
            lock (actions)
                if (actions.TryGetValue(action, out var r))
                    RemoveCallbacks(r);
        }

        public bool SendMessage(Message msg) => SendMessageDelayed(msg, 0);

        public bool SendMessageDelayed(Message msg, long delayMillis)
        {
            msg.Target = this;
            Queue.Enqueue(() => DispatchMessage(msg), delayMillis, this, msg.What);
            return true;
        }

        public bool SendEmptyMessage(int what) => SendMessage(Message.Obtain(this, what));

        public virtual void DispatchMessage(Message msg)
        {
            if (callback != null && callback.HandleMessage(msg))
                return;
            if (handler != null)
                handler(msg);
            else
                HandleMessage(msg);
        }

        public virtual void HandleMessage(Message msg)
        {
        }
    }
}
