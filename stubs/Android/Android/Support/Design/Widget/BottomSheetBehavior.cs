// Stand-in for android.support.design.widget.BottomSheetBehavior: the state of a bottom sheet view
// (expanded, collapsed, hidden...). Setting it tells the callback; a hidden sheet is gone.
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
            var behavior = behaviors.GetValue(view, v => new BottomSheetBehavior());
            behavior.view = view;
            return behavior;
        }

        public int State {
            get => state;
            set {
                if (state == value)
                    return;
                state = value;
                if (view != null)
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
