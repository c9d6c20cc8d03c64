// Stand-in for android.arch.lifecycle.LiveData: a value whose observers are told when it is set.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Arch.Lifecycle
{
    [Register("android/arch/lifecycle/LiveData", DoNotGenerateAcw = true)]
    public class LiveData : Java.Lang.Object
    {
        readonly List<IObserver> observers = new List<IObserver>();
        Java.Lang.Object value;

        protected LiveData()
        {
        }

        protected LiveData(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Java.Lang.Object Value {
            get => value;
            protected set {
                this.value = value;
                foreach (var o in observers.ToArray())
                    o.OnChanged(value);
            }
        }
    }
}
