/*
 * Hosts the membership card list in a generic container layout with the health card title.
 * OnCreate replaces the container with a new MembershipCardListFragment on each creation and puts
 * that transaction on the back stack. Every toolbar menu item is routed to OnBackPressed, which
 * subclasses override.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.MembershipCard;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Activities.Health
{
    public abstract class BaseMembershipCardActivity : BaseActivity
    {
        [InjectView(Resource.Id.mainContent)]
        protected FrameLayout MainContent;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_container;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            // ContentLayout takes the injected container, so Cheeseknife.Inject must run first.
            ContentLayout = MainContent;
            Title = MenuStrings.HealthCardTitle;
            SupportFragmentManager.BeginTransaction().Replace(MainContent.Id, new MembershipCardListFragment()).AddToBackStack(null).Commit();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            this.OnBackPressed();
            return true;
        }
    }
}
