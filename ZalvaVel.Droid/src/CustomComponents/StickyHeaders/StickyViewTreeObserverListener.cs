/*
 * Bridges Android's global-layout callback to a settable Action, so a caller can react to each
 * layout pass; with no action set, the callback does nothing.
 */
using System;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Java.Lang;
using static Android.Views.ViewTreeObserver;

namespace ZalvaVel.Droid.CustomComponents.StickyHeaders
{
    public class StickyViewTreeObserverListener : Java.Lang.Object, IOnGlobalLayoutListener
    {
        public Action GlobalLayout { get; set; }

        public void OnGlobalLayout()
        {
            GlobalLayout?.Invoke();
        }
    }
}
