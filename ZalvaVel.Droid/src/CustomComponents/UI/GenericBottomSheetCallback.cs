/*
 * Forwards BottomSheetBehavior slide and state-change callbacks to two assignable delegates, so
 * callers react without subclassing; an unset delegate makes its callback do nothing.
 */
using System;
using Android.Support.Design.Widget;
using Android.Views;

namespace ZalvaVel.Droid.CustomComponents.UI
{
    public class GenericBottomSheetCallback : BottomSheetBehavior.BottomSheetCallback
    {
        public Action<View, float> OnSlideImpl;
        public Action<View, int> OnStateChangedImpl;

        public override void OnSlide(View bottomSheet, float slideOffset)
            => OnSlideImpl?.Invoke(bottomSheet, slideOffset);

        public override void OnStateChanged(View bottomSheet, int newState)
            => OnStateChangedImpl?.Invoke(bottomSheet, newState);
    }
}
