/*
 * Lists the appointment types for an appointment model received from the previous screen, and
 * moves the user on when one is tapped. OnCreate injects the views, reads the model, sets the
 * title and fills the list from a factory built on that model. Each item carries its own
 * navigation action, target class, connectivity requirement and extras, which the click handler
 * passes on unchanged.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.HealthHelp;
using ZalvaVel.Droid.Factories.Appointments;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Activities.Appointments
{
    [Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class AppointmentTypeActivity : BaseActivity
    {
        private AppointmentModel appointmentModel;
        [InjectView(Resource.Id.list)]
        RecyclerView list;
        [InjectView(Resource.Id.text_title)]
        protected TextView textViewTitle;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_navigation_generic;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            GetExtras();
            SetLabels();
            ConfitRecyclerView();
        }

        /// <summary>
        /// Every options item, not only the home arrow, acts as back.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        private void GetExtras()
        {
            // The intent must carry an AppointmentModelParcel under AppointmentBundle. Otherwise
            // the as cast yields null and the Unparcel call throws a NullReferenceException.
            appointmentModel = (Intent.GetParcelableExtra(SharedKeys.AppointmentBundle) as AppointmentModelParcel).Unparcel();
        }

        private void SetLabels()
        {
            Title = AppointmentStrings.AppointmentType;
            textViewTitle.Text = AppointmentStrings.AppointmentType;
        }

        private void ConfitRecyclerView()
        {
            // The factory builds the menu pages from the selected model, so the items shown depend
            // on the type and member it holds.
            var factory = new AppointmentTypeFactory(appointmentModel);
            var adapter = new MenuItemAdapter(factory.CreatePage());
            adapter.OnItemClick += Adapter_OnItemClick;
            list.AddItemDecoration(new CustomComponents.SimpleDividerItemDecoration48dp(this, Resource.Drawable.divider_layout));
            list.SetLayoutManager(new LinearLayoutManager(this));
            list.SetAdapter(adapter);
        }

        private void Adapter_OnItemClick(object sender, MenuItem item)
        {
            IntentHelper.Navigate(item.Action, item.ItemClass, item.RequireInternetConnection, item.Extras);
        }
    }
}
