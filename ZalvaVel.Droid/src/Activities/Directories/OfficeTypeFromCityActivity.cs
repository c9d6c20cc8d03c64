/*
 * Shows the offices of one city as tabs. The city comes from the launching intent and is wrapped
 * with a fixed Hospital service type in a DirectoryRequestWrapper, which is handed to
 * OfficeTypeFromCityViewModel. While the request runs, tabs and pager stay hidden behind a
 * progress state. The success callback builds a tab adapter from the returned DirectoryModel items
 * and reveals them; the error callback clears the action bar title and shows an empty state with
 * the exception message.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Directories;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Directories;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Directory;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Activities.Directories
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class OfficeTypeFromCityActivity : BaseActivity
    {
        OfficeTypeFromCityViewModel officeTypeFromCityViewModel;
        string selectedCity;
        /// <summary>
        /// Key of an optional int extra holding the index of the tab to select first; it is read
        /// only after the tabs are attached to the pager.
        /// </summary>
        const string extrasId = "title";
        DirectoryRequestWrapper directoryRequestWrapper;

        [InjectView(Resource.Id.stateLayout)]
        Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.pager)]
        ViewPager pager;

        [InjectView(Resource.Id.tabs)]
        TabLayout tabs;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.office_type_from_city;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);
            Title = MenuStrings.OfficesTitle;
            // GetStringExtra gives null when the extra is absent, and that null then goes into the
            // request as the city.
            selectedCity = Intent.GetStringExtra(SharedKeys.SelectedCity);

            directoryRequestWrapper = new DirectoryRequestWrapper
            {
                City = selectedCity,
                Type = ServiceType.Hospital
            };

            tabs.SetTabTextColors(ContextCompat.GetColor(this, Resource.Color.midenex_gray_neutral_50), ContextCompat.GetColor(this, Resource.Color.midenex_dark));
            // Both stay hidden until FillTabsPager runs, so only the progress or empty state is
            // seen before data arrives.
            tabs.Visibility = ViewStates.Gone;
            pager.Visibility = ViewStates.Gone;
            InitViewModels();
            stateLayout.ShowProgress();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, not just Up, leads back: OnBackPressed followed by Finish, then
            // true to mark the item as handled.
            OnBackPressed();
            Finish();
            return true;
        }

        void InitViewModels()
        {
            officeTypeFromCityViewModel = GetViewModel(typeof(OfficeTypeFromCityViewModel)) as OfficeTypeFromCityViewModel;

            ViewModelManager.AddViewModel(officeTypeFromCityViewModel, OfficeTypeFromCitySuccess, OfficeTypeFromCityError);
            officeTypeFromCityViewModel.SetRequest(directoryRequestWrapper);
            officeTypeFromCityViewModel.InitObserver();
        }

        void ShowEmptyState(string message)
        {
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_sad);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        public void FillTabsPager(IEnumerable<DirectoryModel> itemsTab)
        {
            var pagerAdapter = new OfficeTypeFromCityTabAdapter(SupportFragmentManager, itemsTab);

            // 4 dip converted to pixels for the current density and truncated: at density 2.625
            // this is 10.5, stored as 10.
            pager.PageMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 4f, Resources.DisplayMetrics);
            pager.Adapter = pagerAdapter;

            // Post queues the tab setup on the view's message queue instead of running it now; the
            // requested tab index defaults to 0 when read.
            tabs.Post(() =>
            {
                tabs.SetupWithViewPager(pager);

                if (Intent.HasExtra(extrasId))
                {
                    pager.SetCurrentItem(Intent.GetIntExtra(extrasId, 0), true);
                }
            });


            tabs.Visibility = ViewStates.Visible;
            pager.Visibility = ViewStates.Visible;
            stateLayout.ShowContent();
        }

        void OfficeTypeFromCityError(Exception exception)
        {
            SupportActionBar.Title = string.Empty;
            ShowEmptyState(exception.Message);
        }

        void OfficeTypeFromCitySuccess(BaseResponse<IEnumerable<DirectoryModel>> response)
        {
            FillTabsPager(response.Data);
        }
    }
}
