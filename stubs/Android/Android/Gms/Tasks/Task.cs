// Stand-in for com.google.android.gms.tasks.Task: a result that is ready (or failed); listeners added to it
// are told on the main loop.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    public abstract class Task : Java.Lang.Object
    {
        protected Task()
        {
        }

        protected Task(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract bool IsSuccessful { get; }
        public abstract Java.Lang.Exception Exception { get; }
        public abstract Java.Lang.Object Result { get; }

        public abstract Task AddOnCompleteListener(IOnCompleteListener listener);

        // A finished task with this result (or, given an exception, failed).
        internal static Task Done(Java.Lang.Object result, Java.Lang.Exception error = null) => new Finished(result, error);

        sealed class Finished : Task
        {
            readonly Java.Lang.Object result;
            readonly Java.Lang.Exception error;

            public Finished(Java.Lang.Object result, Java.Lang.Exception error)
            {
                this.result = result;
                this.error = error;
            }

            public override bool IsSuccessful => error == null;
            public override Java.Lang.Exception Exception => error;
            public override Java.Lang.Object Result => error == null ? result : throw new RuntimeExecutionException(error);

            public override Task AddOnCompleteListener(IOnCompleteListener listener)
            {
                Android.App.AppHost.Post(() => listener.OnComplete(this));
                return this;
            }
        }
    }
}
