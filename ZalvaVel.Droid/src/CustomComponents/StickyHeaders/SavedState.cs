/*
 * Carries a parent view's saved state plus a pending scroll position and offset through an Android
 * parcel. WriteToParcel writes the parent state, then the position, then the offset, and the
 * Parcel constructor must read them back in exactly that order. GetCreator is exported as the
 * CREATOR field so Android can rebuild instances through that constructor.
 */
using System;
using Android.OS;
using Android.Runtime;
using ZalvaVel.Droid.CustomComponents.Models;
using Java.Lang;
using Java.Interop;

namespace ZalvaVel.Droid.CustomComponents.StickyHeaders
{
    public class SavedState : Java.Lang.Object, IParcelable
    {
        public IParcelable SuperState;
        public int PendingScrollPosition;
        public int PendingScrollOffset;

        [ExportField("CREATOR")]
        public static AnonParcelableCreator<SavedState> GetCreator()
        {
            return new AnonParcelableCreator<SavedState>((parcel) =>
            {
                return new SavedState(parcel);
            });
        }

        public SavedState() { }

        public SavedState(Parcel income)
        {
            // The class loader lets the nested parent state be resolved while it is read back.
            SuperState = (IParcelable)income.ReadParcelable(new SavedState().Class.ClassLoader);

            PendingScrollPosition = income.ReadInt();
            PendingScrollOffset = income.ReadInt();
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteParcelable(SuperState, flags);

            dest.WriteInt(PendingScrollPosition);

            dest.WriteInt(PendingScrollOffset);
        }
    }
}
