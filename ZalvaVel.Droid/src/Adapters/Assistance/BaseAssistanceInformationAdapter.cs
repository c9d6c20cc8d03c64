/*
 * Supplies the fixed tab titles for a two-page fragment pager, while subclasses provide the pages
 * themselves. The titles are loaded once in the constructor, so Count is 2 from the start, and
 * page titles are read from the same list by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using Java.Lang;
using Fragment = Android.Support.V4.App.Fragment;
using FragmentManager = Android.Support.V4.App.FragmentManager;
using AppString = ZalvaVel.Core.Resources.AssistanceStrings;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public abstract class BaseAssistanceInformationAdapter : FragmentStatePagerAdapter
    {
        private List<string> cachedTitles;
        /// <summary>
        /// Protected so subclasses can keep their page fragments here; this class never reads it.
        /// </summary>
        protected List<Fragment> cachedFragments;

        public BaseAssistanceInformationAdapter(FragmentManager fm) : base(fm)
        {
            LoadTitles();
        }

        public override int Count => cachedTitles.Count();

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            // Wraps the title in a Java string because the pager asks for an ICharSequence;
            // position must be 0 or 1.
            return new Java.Lang.String(cachedTitles[position]);
        }

        private void LoadTitles()
        {
            cachedTitles = new List<string>();

            cachedTitles.Add(AppString.Recents);
            cachedTitles.Add(AppString.History);
        }
    }
}
