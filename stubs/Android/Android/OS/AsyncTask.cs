// Stand-in for android.os.AsyncTask: DoInBackground runs on a worker thread; OnPreExecute runs at once and
// OnPostExecute is posted to the main loop, as on Android.
using System;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/AsyncTask", DoNotGenerateAcw = true)]
    public abstract class AsyncTask : Java.Lang.Object
    {
        protected AsyncTask()
        {
        }

        protected AsyncTask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool IsCancelled { get; private set; }

        protected abstract Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params);

        protected virtual void OnPreExecute()
        {
        }

        protected virtual void OnPostExecute(Java.Lang.Object result)
        {
        }

        protected virtual void OnCancelled()
        {
        }

        public AsyncTask Execute(params Java.Lang.Object[] @params)
        {
            OnPreExecute();
            System.Threading.Tasks.Task.Run(() => {
                var result = DoInBackground(@params);
                new Handler(Looper.MainLooper).Post(() => {
                    if (IsCancelled)
                        OnCancelled();
                    else
                        OnPostExecute(result);
                });
            });
            return this;
        }
    }
}
