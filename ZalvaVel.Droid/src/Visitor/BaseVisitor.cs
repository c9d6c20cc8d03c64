/*
 * Base for visitors that act on an activity, each visitor bound to either a fragment or a fragment
 * activity. GetViewModel takes its view models from the provider scoped to whichever of the two
 * was given.
 */
using Android.Arch.Lifecycle;
using Android.OS;
using Java.Lang;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.ObservableViewModel;
using System;

namespace ZalvaVel.Droid.Visitor
{
    public abstract class BaseVisitor : IVisitor
    {
        protected Android.Support.V4.App.Fragment fragment;
        protected Android.Support.V4.App.FragmentActivity fragmentActivity;
        public abstract void Visit(BaseActivity baseActivity);

        /// <summary>
        /// Only one of fragment and fragmentActivity is set by each constructor; the other stays
        /// null.
        /// </summary>
        public BaseVisitor(Android.Support.V4.App.Fragment fragment)
        {
            this.fragment = fragment;
        }

        public BaseVisitor(Android.Support.V4.App.FragmentActivity fragmentActivity)
        {
            this.fragmentActivity = fragmentActivity;
        }

        protected object GetViewModel(Type viewModel)
        {
            // The fragment takes priority when present. The provider returns the instance already
            // held for that scope and creates one only on the first request.
            if (fragment != null)
            {
                return ViewModelProviders.Of(fragment).Get(Class.FromType(viewModel));
            }

            return ViewModelProviders.Of(fragmentActivity).Get(Class.FromType(viewModel));
        }
    }
}
