/*
 * Supplies a two-page pager for mobility assistance, with pending services at position 0 and
 * service history at position 1.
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
    public class MobilityAssistanceInformationAdapter : BaseAssistanceInformationAdapter
    {
        public MobilityAssistanceInformationAdapter(Android.Support.V4.App.FragmentManager fm) : base(fm)
        {
            // Fragments are built once in the constructor and reused by every GetItem call.
            LoadFragments();
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return cachedFragments.ElementAt(position);
        }

        private void LoadFragments()
        {
            // Replaces the inherited cachedFragments with a new list; the order of the adds sets
            // the page order.
            this.cachedFragments = new List<Android.Support.V4.App.Fragment>();
            this.cachedFragments.Add(MobilityPendingServiceFragment.NewInstance());
            this.cachedFragments.Add(MobilityHistoryServiceFragment.NewInstance());
        }

    }
}
