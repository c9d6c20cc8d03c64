using Android.App;
using Android.Content;
using Android.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Fragments.Navigation;

namespace ZalvaVel.Droid.Activities.Navigation
{
    /// <summary>
    /// The menu of a world (health, mobility, home...): its options, as a MenuFragment of the
    /// category, in the screen's container. An option that is not available now opens its notice
    /// for a result, which comes back here and goes on to the option.
    /// </summary>
    public abstract class BaseMenuActivity : BaseActivity
    {
        private const int menuDialogOptionRequestCode = 1;

        private MenuFragment menuFragment;

        protected void ReplaceFragment(FrameLayout container, MenuCategory category)
        {
            menuFragment = MenuFragment.NewInstance(category, TitleBar, menuDialogOptionRequestCode);
            SupportFragmentManager.BeginTransaction().Replace(container.Id, menuFragment).Commit();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == menuDialogOptionRequestCode && resultCode == Result.Ok)
            {
                menuFragment.ShowUnavailabilityActivityForResult(data);
            }
        }
    }
}
