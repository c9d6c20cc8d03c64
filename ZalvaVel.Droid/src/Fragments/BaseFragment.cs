/*
 * Gives every screen fragment shared navigation and access to its host activity's services.
 * OnCreate caches the fragment manager, the tracking providers, the helper objects and the
 * activity's ViewModelManager, so the other members rely on it having run and on the host being a
 * BaseActivity. A forward move replaces the content of the activity's ContentLayout and pushes a
 * back-stack entry, either tagged with StackTag or untagged. A backward move pops one entry or
 * unwinds to the tagged entry. Each Safe variant posts a message through a HandlerDelegate and
 * makes the matching move only when that message is handled; forward targets wait in a static
 * field until then.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.CustomComponents.Listener;
using ZalvaVel.Droid.CustomComponents.Platform;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.ObservableViewModel;

namespace ZalvaVel.Droid.Fragments
{
    public abstract class BaseFragment : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Message code that every Safe variant sends; each handler ignores a message whose What
        /// differs.
        /// </summary>
        private const int WhatFragment = 461;
        /// <summary>
        /// Static, so one slot is shared by every BaseFragment: if a second forward Safe call comes
        /// before the first message is handled, both messages navigate to the later target.
        /// </summary>
        private static Android.Support.V4.App.Fragment SavedFoward;
        private Android.Support.V4.App.FragmentManager fragmentManager;
        protected CustomTabsHelper CustomTabsHelper;
        protected IntentHelper intentHelper;
        protected IGoogleAnalyticsEvents GoogleAnalytics;
        protected ITrackingProvider AXATrackingEvents;
        public ViewModelManager ViewModelManager;
        protected BaseActivity BaseActivity;
        protected RuntimePermission RuntimePermission;

        protected virtual string Title => null;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            GoogleAnalytics = ServiceLocator.Get<IGoogleAnalyticsEvents>();
            AXATrackingEvents = ServiceLocator.Get<ITrackingProvider>();

            fragmentManager = Activity.SupportFragmentManager;
            CustomTabsHelper = new CustomTabsHelper(Activity);
            intentHelper = new IntentHelper(Activity, CustomTabsHelper);
            // The direct cast throws InvalidCastException when the host activity is not a
            // BaseActivity; later members repeat the same cast.
            BaseActivity = (BaseActivity)Activity;
            ViewModelManager = BaseActivity.ViewModelManager;
            RuntimePermission = new RuntimePermission(Activity, this);
        }

        public override void OnStart()
        {
            base.OnStart();
            // Only subclasses that override Title change the activity title; the default null
            // leaves it as it is.
            if (Title != null) Activity.Title = Title;
        }

        public void MoveFoward(Android.Support.V4.App.Fragment target)
        {
            // Every entry added here carries the activity's StackTag, which MoveToInitFlow later
            // unwinds to.
            fragmentManager.BeginTransaction()
                .Replace(((BaseActivity)Activity).ContentLayout.Id, target).AddToBackStack
                (((BaseActivity)Activity).StackTag).SetReorderingAllowed(true).Commit();
        }

        public void MoveFowardSafe(Android.Support.V4.App.Fragment target)
        {
            SavedFoward = target;
            var handler = new HandlerDelegate();
            handler.OnHandeleMessage += MoveFowardHandler_OnHandeleMessage;
            handler.SendEmptyMessage(WhatFragment);
        }

        public void MoveFowardNoTag(Android.Support.V4.App.Fragment target)
        {
            fragmentManager.BeginTransaction()
                .Replace(((BaseActivity)Activity).ContentLayout.Id, target).AddToBackStack(null)
                .SetReorderingAllowed(true).Commit();
        }

        public void MoveFowardNoTagSafe(Android.Support.V4.App.Fragment target)
        {
            SavedFoward = target;
            var handler = new HandlerDelegate();
            handler.OnHandeleMessage += MoveFowardNoTagHandler_OnHandeleMessage;
            handler.SendEmptyMessage(WhatFragment);
        }

        public void MoveBackward()
        {
            fragmentManager.PopBackStack();
        }

        public void MoveToInitFlow()
        {
            // Pops entries down to the one named StackTag, and the inclusive flag removes that
            // named entry as well.
            fragmentManager.PopBackStack(((BaseActivity)Activity).StackTag,
                (int)Android.Support.V4.App.FragmentManager.PopBackStackInclusive);
        }

        public void MoveBackwardSafe()
        {
            // No target is needed, so only the handler subscription differs from the forward
            // variants.
            var handler = new HandlerDelegate();
            handler.OnHandeleMessage += MoveBackwardHandler_OnHandeleMessage;
            handler.SendEmptyMessage(WhatFragment);
        }

        public void MoveToInitFlowSafe()
        {
            var handler = new HandlerDelegate();
            handler.OnHandeleMessage += MoveInitFlowdHandler_OnHandeleMessage;
            handler.SendEmptyMessage(WhatFragment);
        }

        private void MoveBackwardHandler_OnHandeleMessage(object sender, Message msg)
        {
            if (msg.What == WhatFragment)
                MoveBackward();
        }

        private void MoveFowardHandler_OnHandeleMessage(object sender, Message msg) 
        {
            if (msg.What == WhatFragment)
                MoveFoward(SavedFoward);
        }

        private void MoveInitFlowdHandler_OnHandeleMessage(object sender, Message msg)
        {
            if (msg.What == WhatFragment)
                MoveToInitFlow();
        }

        private void MoveFowardNoTagHandler_OnHandeleMessage(object sender, Message msg)
        {
            if (msg.What == WhatFragment)
                MoveFowardNoTag(SavedFoward);
        }

        protected object GetViewModel(Type viewModel)
        {
            return BaseActivity.GetViewModel(viewModel);
        }

        protected object GetViewModel<T>(Type viewModel, BaseViewModel<T> modelClass)
        {
            return ((BaseActivity)Activity).GetViewModel(viewModel, modelClass);
        }

        public Boolean IsNetworkConnected()
        {
            return ((BaseActivity)Activity).IsNetworkConnected();
        }
    }
}
