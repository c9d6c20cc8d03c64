// Stand-in for Java.Lang.Runnable: a Runnable that runs a .NET delegate.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("mono/java/lang/Runnable", DoNotGenerateAcw = true)]
    public sealed class Runnable : Object, IRunnable
    {
        readonly Action handler;

        public Runnable(Action handler)
        {
            this.handler = handler;
        }

        public void Run()
        {
            handler?.Invoke();
        }
    }
}
