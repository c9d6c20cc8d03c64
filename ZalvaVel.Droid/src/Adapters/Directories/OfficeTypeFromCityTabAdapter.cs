/*
 * Builds a swipeable tab set with one page per distinct Service value among the given directory
 * items. Each page is a fragment that lists only the items of its service. Titles are computed
 * once in the constructor, and both Count and GetItem index into them.
 */
using Android.Support.V4.App;
using Java.Lang;
using ZalvaVel.Core.Business.Models.Directories;
using ZalvaVel.Droid.Fragments.Directories;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Adapters.Directories
{
    public class OfficeTypeFromCityTabAdapter : FragmentStatePagerAdapter
    {
        #region Attributes

        private IEnumerable<DirectoryModel> itemsTab;
        private IEnumerable<string> titles;

        #endregion

        #region Constructor

        public OfficeTypeFromCityTabAdapter(FragmentManager fragmentManager, IEnumerable<DirectoryModel> itemsTab) : base(fragmentManager)
        {

            this.itemsTab = itemsTab;
            // Grouping collapses duplicates: items with services A, B, A give two titles, A and B.
            // A null Service makes ToDictionary throw.
            titles = this.itemsTab.GroupBy(x => x.Service, x => x).ToDictionary(y => y.Key, y => y.ToList()).Keys;

        }

        #endregion

        #region Overriden methods

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(titles.ElementAt(position));
        }

        public override int Count
        {
            get
            {
                return titles.Count();
            }
        }

        public override Fragment GetItem(int position)
        {
            var currentTab = titles.ElementAt(position);

            // The filter is rebuilt on each call, so in the example above tab A gets its two
            // items.
            var currentItemsTab = itemsTab.ToList().FindAll(x => x.Service == currentTab);

            OfficeTypeFromCityTabFragment tabFragment = new OfficeTypeFromCityTabFragment().NewInstance(currentItemsTab);
            return tabFragment;

        }

        #endregion
    }
}
