/*
 * Lists a family group's health members and sends the tapped one to the activity type T. OnCreate
 * binds the views, blanks the title and calls the abstract InitFamilyGroupViewModel. Subclasses
 * hand that load's result to the protected FamilyGroupSuccess or FamilyGroupError.
 * FamilyGroupSuccess builds the list and keeps its members, and FamilyGroupError shows the error
 * state. A tap serializes the tapped member and the whole list to JSON for T. Back handling, from
 * the toolbar or the device key, is left to the subclass's ConfigOnBackPressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Health;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels;

namespace ZalvaVel.Droid.Activities.Health
{
    /// <summary>
    /// T is used only as the navigation target of a tapped member.
    /// </summary>
    public abstract class BaseFamilyGroupListActivity<T> : BaseActivity where T : BaseActivity
    {
        private FamilyGroupAdapter adapter;
        /// <summary>
        /// Holds the members from the last successful load and is serialized in full on each tap;
        /// it stays empty until FamilyGroupSuccess replaces it.
        /// </summary>
        private List<HealthMember> listHealthMember;

        [InjectView(Resource.Id.recyclerView)]
        protected RecyclerView recyclerView;

        [InjectView(Resource.Id.stateLayout)]
        protected StateLayout stateLayout;

        [InjectView(Resource.Id.textViewInformationDescription)]
        protected TextView textViewInformationDescription;

        protected override bool EnableBackNavigation => true;

        protected override Models.Enumerations.ActivityThemes BaseTheme => Models.Enumerations.ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_family_group_list;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            listHealthMember = new List<HealthMember>();
            Cheeseknife.Inject(this);
            SetLabels();
            InitFamilyGroupViewModel();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        public override void OnBackPressed()
        {
            ConfigOnBackPressed();
        }

        private void SetLabels()
        {
            // The title stays blank while the list loads, until FamilyGroupSuccess sets the group
            // title.
            Title = string.Empty;
            textViewInformationDescription.Text = RefundStrings.DescriptionPaymentFamilyGroup;
        }

        private void SetRecyclerView(IEnumerable<HealthMember> healthMemberList)
        {
            adapter = new FamilyGroupAdapter(this, healthMemberList);
            adapter.OnItemClick += Adapter_OnItemClick;
            recyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(this, Resource.Drawable.divider_gray));
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            recyclerView.SetAdapter(adapter);
        }

        private Bundle SetPredecessorInformation(Bundle extras)
        {
            // Copies the incoming FromCovidWorld flag onward, defaulting to false when the extra
            // is absent, so the next screen sees the same origin.
            extras.PutBoolean(SharedKeys.FromCovidWorld, Intent.GetBooleanExtra(SharedKeys.FromCovidWorld, false));
            return extras;
        }

        protected virtual void Adapter_OnItemClick(object sender, HealthMember familyMember)
        {
            var jsonFamilyMember = JsonConvert.SerializeObject(familyMember);
            var jsonList = JsonConvert.SerializeObject(listHealthMember);
            Bundle extras = new Bundle();
            extras.PutString(SharedKeys.MemberGroupBundle, jsonFamilyMember);
            extras.PutString(SharedKeys.FamilyMemberList, jsonList);
            IntentHelper.Navigate(ActionType.Activity, typeof(T), true, SetPredecessorInformation(extras));
        }

        protected abstract void ConfigOnBackPressed();

        protected abstract void InitFamilyGroupViewModel();

        protected void FamilyGroupSuccess(Core.Business.Dtos.Base.BaseResponse<IEnumerable<HealthMember>> response)
        {
            Title = CommonStrings.FamilyGroup;
            SetRecyclerView(response.Data);
            // The list is stored in the same call that builds the adapter, so any tap from the new
            // adapter serializes the loaded members.
            listHealthMember = response.Data.ToList();
            stateLayout.ShowContent();
        }

        protected void FamilyGroupError(Exception exception)
        {
            ShowErrorState(stateLayout, Resource.Drawable.ic_empty_state, exception.Message);
        }
    }
}
