// Stand-in for android.app.FragmentManager: the platform fragments of an activity (see Fragment);
// transactions run at once when committed.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        readonly Activity activity;
        readonly List<Fragment> fragments = new List<Fragment>();

        internal FragmentManager(Activity activity)
        {
            this.activity = activity;
        }

        protected FragmentManager(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public IList<Fragment> Fragments => fragments.ToList();

        public Fragment FindFragmentById(int id) => fragments.LastOrDefault(f => f.Id == id);

        public FragmentTransaction BeginTransaction() => new FragmentTransaction(this);

        internal View AddFromLayout(Fragment fragment, int id, string tag, ViewGroup parent)
        {
            fragment.Id = id;
            fragment.Tag = tag;
            fragments.Add(fragment);
            return fragment.Create(activity, parent);
        }

        internal void Add(int containerId, Fragment fragment, string tag)
        {
            fragment.Id = containerId;
            fragment.Tag = tag;
            fragments.Add(fragment);
            var container = containerId == 0 ? null : activity.FindViewById(containerId) as ViewGroup;
            var view = fragment.Create(activity, container);
            if (view != null && container != null && view.Parent == null)
                container.AddView(view);
            if (fragment is DialogFragment dialog)
                dialog.ShowDialog();
        }

        internal void Remove(Fragment fragment)
        {
            if (fragments.Remove(fragment))
                fragment.Remove();
        }
    }
}
