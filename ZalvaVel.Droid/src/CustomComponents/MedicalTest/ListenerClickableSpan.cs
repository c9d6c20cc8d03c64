/*
 * Clickable span that passes each click to the Click action. Click is called without a null check,
 * so it must be set before the span is tapped.
 */
using Android.Text.Style;
using Android.Views;
using System;

namespace ZalvaVel.Droid.CustomComponents.MedicalTest

{
    public class ListenerClickableSpan : ClickableSpan
    {
        public Action<View> Click;

        public override void OnClick(View widget)
        {
            Click(widget);
        }
    }
}
