/*
 * Switches a FrameLayout between child views keyed by state name, keeping exactly the current
 * state's view visible. After inflation it takes the single XML child as the content state. Other
 * state views come from SetStateView or a StateController. The current key survives save and
 * restore through StateLayoutSavedState.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Parcelable;
using ZalvaVel.Droid.Utilities.StateLayout.Const;
using ZalvaVel.Droid.Utilities.StateLayout.Controller;
using ZalvaVel.Droid.Utilities.StateLayout.Interfaces;

namespace ZalvaVel.Droid.Utilities.StateLayout.View
{
    public abstract class StateLayoutBase : FrameLayout
    {
        public static readonly string SavedInstanceState = "InstanceState";

        /// <summary>
        /// Forwards a StateController's changes into this layout's SetState.
        /// </summary>
        private class StateControllerListener : IOnStateChangeListener
        {
            private StateLayoutBase parent;

            public StateControllerListener(StateLayoutBase parent)
            {
                this.parent = parent;
            }

            public void OnStateChange(string state)
            {
                parent.SetState(state);
            }
        }

        private string currentState;
        private Dictionary<string, Android.Views.View> stateViews = new Dictionary<string, Android.Views.View>();
        private IOnStateChangeListener onStateChangeListener;
        private IOnStateChangeListener stateControllerListener;
        /// <summary>
        /// Stops OnFinishInflate from capturing the content child a second time.
        /// </summary>
        private bool IsInitialized = false;
        /// <summary>
        /// Set whenever a state view is added or replaced, so the next SetState reapplies
        /// visibility even for the current state.
        /// </summary>
        private bool IsDirtyFlag = false;

        public StateLayoutBase(Context context) : base(context) { }

        public StateLayoutBase(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public StateLayoutBase(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected override void OnFinishInflate()
        {
            base.OnFinishInflate();
            if (!IsInitialized)
                OnSetupContentState();
        }

        protected override IParcelable OnSaveInstanceState()
        {
            IParcelable superState = base.OnSaveInstanceState();
            StateLayoutSavedState ss = new StateLayoutSavedState(superState);
            ss.CurrentState = currentState;
            return ss;
        }

        protected override void OnRestoreInstanceState(IParcelable state)
        {
            if (state is StateLayoutSavedState)
            {
                StateLayoutSavedState ss = (StateLayoutSavedState)state;

                // The saved state is shown again if a view is registered for it.
                if (ss.CurrentState != null && stateViews.ContainsKey(ss.CurrentState))
                {
                    SetState(ss.CurrentState);
                }

                // The wrapped base state is unwrapped, so FrameLayout restores only what it saved.
                state = ss.SuperState;
            }
            base.OnRestoreInstanceState(state);
        }

        public void SetStateView(string state, Android.Views.View view)
        {
            // A replaced view is removed first, so the old child does not linger. A view that
            // already has a parent is not added.
            if (stateViews.ContainsKey(state))
                this.RemoveView(stateViews[state]);

            stateViews[state] = view;

            if (view.Parent == null)
            {
                this.AddView(view);
            }

            // New views start hidden until SetState picks them.
            view.Visibility = ViewStates.Gone;
            IsDirtyFlag = true;
        }

        public string GetState() => this.currentState;

        /// <summary>
        /// An unknown key throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public Android.Views.View GetStateView(string state) => stateViews[state];

        protected virtual void SetState(string state)
        {
            if (GetStateView(state) == null)
            {
                throw new Exception("Cannot switch to state. This state was not defined or the view for the state is null");
            }

            // Skipping a repeat keeps listeners from firing twice, unless a view changed since the
            // last switch.
            if (currentState != null && currentState.Equals(state) && !IsDirtyFlag)
            {
                return;
            }

            currentState = state;
            foreach (string key in stateViews.Keys)
            {
                stateViews[key].Visibility = key.Equals(state) ? ViewStates.Visible : ViewStates.Gone;
            }

            if (onStateChangeListener != null)
            {
                onStateChangeListener.OnStateChange(state);
            }
            IsDirtyFlag = false;

        }

        public void SetOnStateChangeListener(IOnStateChangeListener listener) => this.onStateChangeListener = listener;

        public void ClearStates()
        {
            // Keys are copied first because removing from a dictionary while enumerating it
            // throws. The content view is kept.
            foreach (string key in new List<string>(stateViews.Keys))
            {
                Android.Views.View view = stateViews[key];
                if (!key.Equals(State.Content))
                {
                    this.RemoveView(view);
                    stateViews.Remove(key);
                }
            }
        }

        protected virtual void OnSetupContentState()
        {
            // StateLayout's constructor adds its state views before the inflater adds the XML
            // child. With its four state views the layout needs five children, and the content
            // view is child index 4.
            if (this.ChildCount != 1 + stateViews.Count)
            {
                throw new Exception("Invalid child count. StateLayout must have one child.");
            }

            Android.Views.View contentView = this.GetChildAt(stateViews.Count);
            this.RemoveView(contentView);

            // Re-added as a keyed state view, so it is hidden and shown like the others.
            SetStateView(State.Content, contentView);
            SetState(State.Content);
            IsInitialized = true;
        }

        public void SetStateController(StateController stateController)
        {
            // Drops every state view except content before adopting the controller's views.
            ClearStates();

            foreach (string key in stateController.GetStates().Keys)
            {
                SetStateView(key, stateController.GetStates()[key]);
            }
            stateControllerListener = new StateControllerListener(this);
            stateController.SetOnStateChangeListener(stateControllerListener);

            // The controller starts at the content state unless SetState was called on it earlier.
            SetState(stateController.GetState());
        }

    }
}
