/*
 * Feeds a view pager with exactly two tutorial slides built up front: the first Introduction
 * tutorial at position 0 and the first Policy tutorial at position 1. Fragments are created once
 * in the constructor and served from the dictionary. As a result Count is always 2, and GetItem
 * returns the same instance for a given position.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.OS;
using Android.Preferences;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Droid.Fragments.Tutorial;
using Object = Java.Lang.Object;

namespace ZalvaVel.Droid.Adapters.Specialized
{
    public class IntroAdapter : FragmentStatePagerAdapter
    {
        Dictionary<int, Fragment> cachedFragment;
        List<TutorialItem> tutorials;

        public IntroAdapter(FragmentManager fm, IEnumerable<TutorialItem> tutorials) : base(fm)
        {
            this.tutorials = tutorials.ToList();
            this.LoadFragments();
        }

        public override Fragment GetItem(int position) => this.cachedFragment[position];

        public override int Count => this.cachedFragment.Count;

        void LoadFragments()
        {
            this.cachedFragment = new Dictionary<int, Fragment>();

            // First throws InvalidOperationException when no tutorial of that type is present, so
            // the input must contain both an Introduction and a Policy tutorial.
            this.cachedFragment.Add(0, (Fragment)SlideIntroFragment.NewInstance(this.tutorials.First(x => x.Type == TutorialType.Introduction)));
            this.cachedFragment.Add(1, (Fragment)SlideIntroFragment.NewInstance(this.tutorials.First(x => x.Type == TutorialType.Policy)));
        }
    }
}
