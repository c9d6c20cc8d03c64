/*
 * Shows the main pocket menu as a vertical list with dividers, built from the items
 * PocketMenuFactory creates. Each tap navigates using the tapped item's own action, target class,
 * connectivity flag and extras.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Adapters.Pocket.MainMenu;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Factories.Pocket;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Enumerations;
using Newtonsoft.Json;

namespace ZalvaVel.Droid.Activities.Pocket
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class PocketMainMenuActivity : Navigation.BaseGeneralListActivity
    {
        PocketMainMenuAdapter pocketMainMenuAdapter;

        /// <summary>
        /// Every read of Items calls the factory again and returns a new sequence.
        /// </summary>
        public override IEnumerable<MenuItem> Items => new PocketMenuFactory().Create();
        protected override bool EnableBackNavigation => true;

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        protected override void SetupRecyclerView()
        {            
            // Dividers and a vertical linear layout are set before the adapter is attached.
            RecyclerView.AddItemDecoration(new FullDividerItemDecoration(this));
            RecyclerView.SetLayoutManager(new LinearLayoutManager(this));

            pocketMainMenuAdapter = new PocketMainMenuAdapter(Items);
            pocketMainMenuAdapter.OnItemClick += Adapter_OnItemClick;
            RecyclerView.SetAdapter(pocketMainMenuAdapter);
        }
        protected override void Adapter_OnItemClick(object sender, MenuItem item)
        {
            // No per-item logic lives here; the MenuItem from the factory fully decides what a tap
            // does.
            IntentHelper.Navigate(item.Action, item.ItemClass, item.RequireInternetConnection, item.Extras);
        }

        protected override void SetLabels()
        {
            Title = PocketStrings.PocketTitle;
        }
    }
}
