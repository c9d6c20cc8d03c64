// Stand-in for android.support.design.widget.BottomSheetBehavior: the state of a bottom sheet view
// (expanded, collapsed, hidden...). The sheet is laid out on the main loop's turn after From; a state set before
// that is only kept, one set after tells the callback; a hidden sheet is gone.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;

namespace Android.Support.Design.Widget
{
    [Register("android/support/design/widget/BottomSheetBehavior", DoNotGenerateAcw = true)]
    public class BottomSheetBehavior : CoordinatorLayout.Behavior
    {
        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;
        public const int StateHidden = 5;

        static readonly ConditionalWeakTable<View, BottomSheetBehavior> behaviors = new ConditionalWeakTable<View, BottomSheetBehavior>();

        View view;
        int state = StateCollapsed;
        BottomSheetCallback callback;

        public BottomSheetBehavior()
        {
        }

        protected BottomSheetBehavior(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // The behavior of a bottom sheet view (one is made for a view that has none).
        public static BottomSheetBehavior From(View view)
        {
            return behaviors.GetValue(view, v => {
                var behavior = new BottomSheetBehavior();
                Android.App.AppHost.Post(() => behavior.LayOut(v));
                return behavior;
            });
        }

        // As onLayoutChild: the behavior takes its sheet, placed as its state says.
        void LayOut(View sheet)
        {
            view = sheet;
            if (state == StateHidden)
                view.Visibility = ViewStates.Gone;
        }

        public int State {
            get => state;
            set {
                if (state == value)
                    return;
                state = value;
                if (view == null)
                    return;
                view.Visibility = value == StateHidden ? ViewStates.Gone : ViewStates.Visible;
                callback?.OnStateChanged(view, value);
                StateChanged?.Invoke(value);
            }
        }

        internal event Action<int> StateChanged;

        public int PeekHeight { get; set; }

        public void SetBottomSheetCallback(BottomSheetCallback callback) => this.callback = callback;

        [Register("android/support/design/widget/BottomSheetBehavior$BottomSheetCallback", DoNotGenerateAcw = true)]
        public abstract class BottomSheetCallback : Java.Lang.Object
        {
            protected BottomSheetCallback()
            {
            }

            protected BottomSheetCallback(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public abstract void OnSlide(View bottomSheet, float slideOffset);

            public abstract void OnStateChanged(View bottomSheet, int newState);
        }
    }
}
