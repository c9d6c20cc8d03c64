/*
 * Holds a set of state views and a current state apart from any layout. Builder fills the
 * dictionary. StateLayoutBase.SetStateController adopts the views and registers a listener, so
 * later SetState calls here switch the layout.
 */
using System.Collections.Generic;
using Android.Views;
using ZalvaVel.Droid.Utilities.StateLayout.Const;
using ZalvaVel.Droid.Utilities.StateLayout.Interfaces;

namespace ZalvaVel.Droid.Utilities.StateLayout.Controller
{
    public class StateController
    {
        public class Builder
        {
            StateController controller = new StateController();

            public Builder WithState(string state, Android.Views.View stateView)
            {
                // Dictionary.Add throws if the same state is added twice.
                controller.statesDictionary.Add(state, stateView);
                return this;
            }

            public StateController Build() => controller;

        }

        Dictionary<string, Android.Views.View> statesDictionary = new Dictionary<string, Android.Views.View>();
        private IOnStateChangeListener listener;

        private string State = ZalvaVel.Droid.Utilities.StateLayout.Const.State.Content;

        public StateController() { }

        /// <summary>
        /// Returns a Builder over a fresh controller, not over this one.
        /// </summary>
        public Builder Create() => new Builder();

        /// <summary>
        /// Returns the live dictionary, not a copy.
        /// </summary>
        public Dictionary<string, Android.Views.View> GetStates() => statesDictionary;

        public string GetState() => State;

        public void SetState(string newState)
        {
            State = newState;
            if (listener != null)
            {
                listener.OnStateChange(newState);
            }
        }

        public void SetOnStateChangeListener(IOnStateChangeListener inComeListener) => listener = inComeListener;
    }
}
