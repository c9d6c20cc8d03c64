// Stand-in for android.support.v7.util.DiffUtil: the differences between two lists; dispatching them to an
// adapter makes it show the new list (the stand-in rebinds every row).
using System;
using Android.Runtime;

namespace Android.Support.V7.Util
{
    [Register("android/support/v7/util/DiffUtil", DoNotGenerateAcw = true)]
    public class DiffUtil : Java.Lang.Object
    {
        public static DiffResult CalculateDiff(Callback cb) => new DiffResult(cb);

        public static DiffResult CalculateDiff(Callback cb, bool detectMoves) => new DiffResult(cb);

        [Register("android/support/v7/util/DiffUtil$Callback", DoNotGenerateAcw = true)]
        public abstract class Callback : Java.Lang.Object
        {
            protected Callback()
            {
            }

            protected Callback(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public abstract int OldListSize { get; }

            public abstract int NewListSize { get; }

            public abstract bool AreItemsTheSame(int oldItemPosition, int newItemPosition);

            public abstract bool AreContentsTheSame(int oldItemPosition, int newItemPosition);
        }

        [Register("android/support/v7/util/DiffUtil$DiffResult", DoNotGenerateAcw = true)]
        public class DiffResult : Java.Lang.Object
        {
            readonly Callback callback;

            internal DiffResult(Callback callback)
            {
                this.callback = callback;
            }

            public void DispatchUpdatesTo(Android.Support.V7.Widget.RecyclerView.Adapter adapter) => adapter.NotifyDataSetChanged();
        }
    }
}
