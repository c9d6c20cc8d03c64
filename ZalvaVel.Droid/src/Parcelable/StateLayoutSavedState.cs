/*
 * Saved view state that stores one string, CurrentState, after the parent View's saved state, so
 * it can be written to and rebuilt from a Parcel.
 */
using Android.OS;
using Java.Interop;
using Android.Runtime;
using ZalvaVel.Droid.CustomComponents.Models;
using Android.Views;

namespace ZalvaVel.Droid.Parcelable
{
    public class StateLayoutSavedState : View.BaseSavedState
    {
        public string CurrentState;

        public StateLayoutSavedState(IParcelable superState) : base(superState) { }

        private StateLayoutSavedState(Android.OS.Parcel input) : base(input)
        {
            // Reads must follow WriteToParcel's order: base(input) consumes the base state first,
            // then CurrentState is read.
            this.CurrentState = input.ReadString();
        }

        public override void WriteToParcel(Android.OS.Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            base.WriteToParcel(dest, flags);
            dest.WriteString(this.CurrentState);
        }

        /// <summary>
        /// Exposed to Android as the static CREATOR field, which is used to rebuild instances from
        /// a Parcel.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<StateLayoutSavedState> GetCreator()
        {
            return new AnonParcelableCreator<StateLayoutSavedState>((parcel) => new StateLayoutSavedState(parcel));
        }
    }
}
