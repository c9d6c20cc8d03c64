/*
 * Lists the user's life claims in tabs. OnCreate starts the LIFECLAIMSTRANSACTION tracking
 * transaction, hides the tabs, shows progress and starts LifeClaimListViewModel, which is given no
 * request. Its success callback builds LifeClaimsTabAdapter from the LifeClaimsResponse and shows
 * content; its error callback shows an empty state with the exception message. The transaction is
 * stopped only from OnOptionsItemSelected.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.LifeClaims;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.LifeClaims;

namespace ZalvaVel.Droid.Activities.LifeClaims
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class LifeClaimListActivity : BaseActivity
    {
        const int LifeClaimsLoaderId = 1;
        LifeClaimListViewModel lifeClaimListViewModel;

        [InjectView(Resource.Id.stateLayout)]
        Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.pager)]
        ViewPager pager;

        [InjectView(Resource.Id.tabs)]
        TabLayout tabs;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.life_claim_list_activity;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Cheeseknife.Inject(this);

            // Paired with StopTransaction in OnOptionsItemSelected, which uses the same name.
            AXATrackingEvents.StartTransaction("LIFECLAIMSTRANSACTION");

            TitleBar = LifeClaimStrings.LifeClaims;

            tabs.SetTabTextColors(ContextCompat.GetColor(this, Resource.Color.midenex_gray_neutral_50), ContextCompat.GetColor(this, Resource.Color.midenex_dark));
            // Only the tabs are hidden; they become visible again in SetTabViewPager.
            tabs.Visibility = ViewStates.Gone;
            stateLayout.ShowProgress();
            FetchLifeClaims();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Tracking stops before leaving; any menu item is handled as Up.
            AXATrackingEvents.StopTransaction("LIFECLAIMSTRANSACTION");

            OnBackPressed();
            return true;
        }

        void FetchLifeClaims()
        {
            lifeClaimListViewModel = GetViewModel(typeof(LifeClaimListViewModel)) as LifeClaimListViewModel;
            // The as cast gives null if GetViewModel returns another type, and the calls here
            // would then throw.
            ViewModelManager.AddViewModel(lifeClaimListViewModel, LifeClaimListSuccess, LifeClaimListError);

            lifeClaimListViewModel.InitObserver();
        }

        void LifeClaimListSuccess(BaseResponse<LifeClaimsResponse> response)
        {
            // Tabs and pager are filled before the state layout switches to content.
            SetTabViewPager(response.Data);

            stateLayout.ShowContent();
        }

        void LifeClaimListError(System.Exception exception)
        {
            ShowError(exception.Message);
        }

        void ShowError(string message)
        {
            // Failures show the message over a no-information image.
            stateLayout.SetEmptyImageResource(Resource.Drawable.ic_no_information);
            stateLayout.SetEmptyText(message);
            stateLayout.ShowEmpty();
        }

        public void SetTabViewPager(LifeClaimsResponse response)
        {
            var lifeClaimDetailsAdapter = new LifeClaimsTabAdapter(SupportFragmentManager, response);

            // 4 dip in pixels, truncated: at density 1.5 this is 6.
            pager.PageMargin = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 4f, Resources.DisplayMetrics);
            pager.Adapter = lifeClaimDetailsAdapter;
            tabs.Visibility = ViewStates.Visible;

            // Post defers the tab wiring to a later pass of the view's queue; an int extra under
            // "title" then picks the first tab, defaulting to 0.
            tabs.Post(() =>
            {
                tabs.SetupWithViewPager(pager);

                if (Intent.HasExtra("title"))
                {
                    pager.SetCurrentItem(Intent.GetIntExtra("title", 0), true);
                }
            });
        }
    }
}
