/*
 * Turns a list of CompoundValue items into tabs of a fragment pager. Each tab is titled with the
 * item's Name, and its page is a TimeoutTabFragment built from that item and its index. The pager
 * saves and drops fragments that are off screen, and calls GetItem again when one is needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using Java.Lang;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.Fragments.Health;

namespace ZalvaVel.Droid.Adapters.Health
{
    public class TimeoutsTabAdapter : FragmentStatePagerAdapter
    {
        private IEnumerable<CompoundValue> cities;
        private IEnumerable<string> titles;

        public TimeoutsTabAdapter(FragmentManager fm, IEnumerable<CompoundValue> itemsTabs) :base(fm)
        {
            cities = itemsTabs;
            // The titles are copied once here, while Count and GetItem enumerate cities on each
            // call.
            titles = itemsTabs.ToList().ConvertAll(x => x.Name);
        }

        /// <summary>
        /// The pager takes titles as a Java ICharSequence, so the title is wrapped in a Java
        /// string.
        /// </summary>
        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(titles.ElementAt(position));
        }

        public override int Count
        {
            get { return cities.Count(); }
        }

        public override Fragment GetItem(int position)
        {
            // Each call builds a new fragment for the item at that position.
            return TimeoutTabFragment.NewInstance(cities.ElementAt(position), position);
        }
    }
}
