// Stand-in for android.support.v4.app.FragmentActivity: an activity with a support fragment manager that
// follows its lifecycle (pending transactions run when it starts), pops the fragment back stack on Back,
// and hands fragments the results and permissions they asked for.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.Support.V4.App
{
    [Register("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager supportFragmentManager;
        readonly Dictionary<int, Fragment> resultFragments = new Dictionary<int, Fragment>();
        readonly Dictionary<int, Fragment> permissionFragments = new Dictionary<int, Fragment>();

        public FragmentActivity()
        {
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual FragmentManager SupportFragmentManager => supportFragmentManager ??= new FragmentManager(this);

        FragmentManagerImpl Fragments => SupportFragmentManager.Impl;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Fragments.MoveTo(Android.Support.V4.App.FragmentManager.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            Fragments.MoveTo(Android.Support.V4.App.FragmentManager.ActivityCreated);
            Fragments.ExecutePending();
            Fragments.MoveTo(Android.Support.V4.App.FragmentManager.Started);
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            Fragments.MoveTo(Android.Support.V4.App.FragmentManager.Resumed);
            Fragments.ExecutePending();
        }

        protected override void OnPause()
        {
            base.OnPause();
            Fragments.MoveTo(Android.Support.V4.App.FragmentManager.Started);
        }

        protected override void OnStop()
        {
            base.OnStop();
            Fragments.MoveTo(Android.Support.V4.App.FragmentManager.ActivityCreated);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Fragments.MoveTo(Android.Support.V4.App.FragmentManager.Initializing);
        }

        public override void OnBackPressed()
        {
            if (!SupportFragmentManager.PopBackStackImmediate())
                base.OnBackPressed();
        }

        public virtual void OnAttachFragment(Fragment fragment)
        {
        }

        internal void AttachFragment(Fragment fragment) => OnAttachFragment(fragment);

        public void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            if (requestCode >= 0)
                resultFragments[requestCode] = fragment;
            StartActivityForResult(intent, requestCode);
        }

        internal void RequestPermissionsFromFragment(Fragment fragment, string[] permissions, int requestCode)
        {
            permissionFragments[requestCode] = fragment;
            RequestPermissions(permissions, requestCode);
        }

        internal override bool DispatchFragmentResult(int requestCode, Result resultCode, Intent data)
        {
            if (!resultFragments.TryGetValue(requestCode, out var fragment))
                return false;
            resultFragments.Remove(requestCode);
            fragment.OnActivityResult(requestCode, (int) resultCode, data);
            return true;
        }

        internal override bool DispatchFragmentPermissions(int requestCode, string[] permissions, Permission[] results)
        {
            if (!permissionFragments.TryGetValue(requestCode, out var fragment))
                return false;
            permissionFragments.Remove(requestCode);
            fragment.OnRequestPermissionsResult(requestCode, permissions, results);
            return true;
        }
    }
}
