// Stand-in for android.support.v4.app.Fragment: a part of an activity's screen with its own lifecycle,
// moved by its FragmentManager in step with the activity (attach, create, view, start, resume and back);
// its view goes into its container view. It has a child fragment manager of its own.
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    [Register("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        FragmentManager childManager;

        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // Set by the fragment manager.
        internal FragmentManager Manager { get; set; }
        internal int State { get; set; }
        internal bool Removing { get; set; }
        internal Bundle SavedState { get; set; }

        public FragmentActivity Activity => Manager?.Host;

        public Context Context => Activity;

        public Android.Content.Res.Resources Resources => (Context ?? AppHost.Application).Resources;

        public virtual Bundle Arguments { get; set; }

        public View View { get; internal set; }

        public int Id { get; internal set; }

        public string Tag { get; internal set; }

        public bool IsDetached { get; internal set; }

        public bool IsHidden { get; internal set; }

        public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(this);

        internal FragmentManager ChildManagerIfAny => childManager;

        public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException("Fragment " + this + " not attached to an activity.");

        // Lifecycle, called by the fragment manager.

        public virtual void OnAttach(Context context)
        {
            if (context is Android.App.Activity activity)
                OnAttach(activity);
        }

        public virtual void OnAttach(Android.App.Activity activity)
        {
        }

        public virtual void OnAttachFragment(Fragment childFragment)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnViewStateRestored(Bundle savedInstanceState)
        {
        }

        public virtual void OnStart()
        {
        }

        public virtual void OnResume()
        {
        }

        public virtual void OnPause()
        {
        }

        public virtual void OnStop()
        {
        }

        public virtual void OnDestroyView()
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnDetach()
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnHiddenChanged(bool hidden)
        {
        }

        public virtual void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        public virtual void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        // Activities and permissions through the activity; results come back to this fragment.

        public void StartActivity(Intent intent) => RequireActivity().StartActivity(intent);

        public void StartActivity(Intent intent, Bundle options) => RequireActivity().StartActivity(intent, options);

        public void StartActivityForResult(Intent intent, int requestCode) => RequireActivity().StartActivityFromFragment(this, intent, requestCode);

        public void StartActivityForResult(Intent intent, int requestCode, Bundle options) => StartActivityForResult(intent, requestCode);

        public void RequestPermissions(string[] permissions, int requestCode) => RequireActivity().RequestPermissionsFromFragment(this, permissions, requestCode);

        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        public override string ToString() => GetType().Name + "{" + (Tag ?? Id.ToString("x")) + "}";
    }
}
