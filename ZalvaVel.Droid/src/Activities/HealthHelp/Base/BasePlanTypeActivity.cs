/*
 * Base screen that lists plan types and opens a chat bot web page for the one the user picks.
 * OnCreate binds the views, sets the action bar and heading text, and builds the list from
 * PlanTypeFactory. It also fills a map from menu item ID to chat bot URL. A click looks up that
 * URL by the item's ID and hands it to web navigation inside a tracking transaction.
 */
namespace ZalvaVel.Droid.Activities.HealthHelp.Base
{
    using Android.App;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    using Com.Lilarcor.Cheeseknife;
    using ZalvaVel.Core.Resources;
    using ZalvaVel.Droid.Factories.VirtualAttention;
    using ZalvaVel.Droid.Models.Enumerations;
    using ZalvaVel.Droid.Utilities;
    using System.Collections.Generic;
    using Android.Support.V7.Widget;
    using Adapters.HealthHelp;
    using MenuItem = Models.Navigation.MenuItem;

    public abstract class BasePlanTypeActivity : BaseActivity
    {
        private MenuItemAdapter menuItemAdapter;
        private Dictionary<string, string> urlChatBotDictionary;

        [InjectView(Resource.Id.recyclerView)]
        protected RecyclerView RecyclerView;

        [InjectView(Resource.Id.tv_title)]
        protected TextView TextViewTitle;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_virtual_attention_plan_type;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Views marked InjectView are bound here, so RecyclerView and TextViewTitle are null
            // before this call and every setup step below depends on it.
            Cheeseknife.Inject(this);

            SetActionBarTitle();
            ChangeVisibilityTextView();
            SetTextTexView();
            SetupRecyclerView();
            SetUrlChatBotDictionary();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Any toolbar item, the Up arrow included, is handled as Back, so the concrete
            // subclass's OnBackPressed decides where the user goes.
            OnBackPressed();
            return true;
        }

        private void SetupRecyclerView()
        {
            RecyclerView.SetLayoutManager(new LinearLayoutManager(this));
            menuItemAdapter = new MenuItemAdapter(new PlanTypeFactory().Create());

            RecyclerView.SetAdapter(menuItemAdapter);

            menuItemAdapter.OnItemClick += Adapter_OnItemClick;
        }

        private void SetActionBarTitle()
        {
            SupportActionBar.Title = HealthHelpStrings.TypeOfPlan;
        }

        private void ChangeVisibilityTextView()
        {
            TextViewTitle.Visibility = ViewStates.Visible;
        }

        private void SetTextTexView()
        {
            TextViewTitle.Text = HealthHelpStrings.WhatTypeOfPlan;
        }

        private void SetUrlChatBotDictionary()
        {
            // The keys must match the ID values of the items PlanTypeFactory creates, and Add
            // throws if the same key is added twice.
            urlChatBotDictionary = new Dictionary<string, string>();
            urlChatBotDictionary.Add("Pbs", Urls.PbsChatBot);
            urlChatBotDictionary.Add("Pac", Urls.PacChatBot);
            urlChatBotDictionary.Add("Policy", Urls.PolicyChatBot);
        }

        private void Adapter_OnItemClick(object sender, MenuItem menuItem)
        {
            var bundle = new Bundle();
            // The transaction for the item's analytic event starts before Navigate and stops right
            // after it, so it spans only the navigation call.
            AXATrackingEvents.StartTransaction(menuItem.AnalyticEvent);
            // The indexer expects the item ID to be one of the three keys above and throws
            // KeyNotFoundException for any other ID. The URL travels in the bundle under
            // WebParamBundle.
            bundle.PutString(SharedKeys.WebParamBundle, urlChatBotDictionary[menuItem.ID]);
            IntentHelper.Navigate(ActionType.Web, null, bundle);
            AXATrackingEvents.StopTransaction(menuItem.AnalyticEvent);
        }
    }
}
