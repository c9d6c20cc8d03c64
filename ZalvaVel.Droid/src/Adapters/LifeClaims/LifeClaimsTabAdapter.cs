/*
 * Feeds a two-tab pager for life claims: a pending tab built from Recents and a history tab built
 * from History. Titles and fragments are built once in the constructor and kept in two lists whose
 * indexes must line up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V4.App;
using Java.Lang;
using ZalvaVel.Core.Business.Models.Health;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.LifeClaim;

namespace ZalvaVel.Droid.Adapters.LifeClaims
{
	public class LifeClaimsTabAdapter : FragmentStatePagerAdapter
	{
		private List<Fragment> cachedFragment;
		private List<string> cachedTitles;
		private LifeClaimsResponse lifeClaims;

		public LifeClaimsTabAdapter(FragmentManager fm, LifeClaimsResponse lifeClaims) : base(fm)
		{
			this.lifeClaims = lifeClaims;
			LoadTitles();
			LoadFragments(lifeClaims);
		}

		public override ICharSequence GetPageTitleFormatted(int position)
		{
			return new Java.Lang.String(cachedTitles.ElementAt(position));
		}

		public override int Count
		{
			get
			{
				return cachedTitles.Count();
			}
		}

		public override Fragment GetItem(int position)
		{
			// Returns the same cached fragment instance for a position each time, rather than
			// building a new one.
			return cachedFragment.ElementAt(position);
		}

		private void LoadTitles()
		{
			cachedTitles = new List<string>();
			cachedTitles.Add(CommonStrings.Pending);
			cachedTitles.Add(CommonStrings.History);
		}

		private void LoadFragments(LifeClaimsResponse model)
		{
			cachedFragment = new List<Fragment>();
			// This order must match LoadTitles: index 0 is the pending tab and index 1 is the
			// history tab.
			cachedFragment.Add(PendingLifeClaimsFragment.NewInstance(model.Recents));
			cachedFragment.Add(HistoricLifeClaimsFragment.NewInstance(model.History));
		}

	}
}
