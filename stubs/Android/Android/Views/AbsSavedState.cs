// Stand-in for android.view.AbsSavedState: saved view state wrapping the state of the view's base class.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/AbsSavedState", DoNotGenerateAcw = true)]
    public abstract class AbsSavedState : Java.Lang.Object, IParcelable
    {
        public static readonly AbsSavedState EmptyState = new Empty();

        readonly IParcelable superState;

        AbsSavedState()
        {
        }

        protected AbsSavedState(IParcelable superState)
        {
            this.superState = superState == EmptyState ? null : superState;
        }

        protected AbsSavedState(Parcel source)
        {
            superState = source.ReadParcelable(null) as IParcelable;
        }

        protected AbsSavedState(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public IParcelable SuperState => superState;

        public virtual int DescribeContents() => 0;

        public virtual void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteParcelable(superState, flags);
        }

        sealed class Empty : AbsSavedState
        {
        }
    }
}
