/*
 * Supplies a two-page pager for home assistance: page 0 is the pending services fragment and page
 * 1 the service history fragment.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Java.Lang;
using ZalvaVel.Droid.Fragments.Assistance;
using Exception = System.Exception;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class HomeAssistanceInformationAdapter : BaseAssistanceInformationAdapter
    {
        public HomeAssistanceInformationAdapter(Android.Support.V4.App.FragmentManager fm) : base(fm)
        {
            // Both fragments are created once here, so GetItem returns the same instances every
            // time.
            LoadFragments();
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            // ElementAt on the list throws for any position other than 0 or 1.
            return cachedFragments.ElementAt(position);
        }

        private void LoadFragments()
        {
            this.cachedFragments = new List<Android.Support.V4.App.Fragment>();
            this.cachedFragments.Add(HomeAssistancePendingServiceFragment.NewInstance());
            this.cachedFragments.Add(HomeHistoryServiceFragment.NewInstance());
        }
    }
}
