// Stand-in for android.app.Fragment: a part of an activity with its own view, added through the activity's
// FragmentManager (from a <fragment> element or a transaction); it is attached, created and given its view.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.App
{
    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public Fragment()
        {
        }

        protected Fragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public Activity Activity { get; internal set; }
        public View View { get; internal set; }
        public int Id { get; internal set; }
        public string Tag { get; internal set; }
        public bool IsAdded => Activity != null;
        public FragmentManager FragmentManager => Activity?.FragmentManager;

        public virtual void OnAttach(Context context)
        {
        }

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        // The view that the fragment's Java class makes, where the stand-in carries out its Java side (see
        // Java.Interop.JavaCode); none for the others.
        public virtual unsafe View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(inflater?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(container?.Handle ?? IntPtr.Zero);
            args[2] = new JniArgumentValue(savedInstanceState?.Handle ?? IntPtr.Zero);
            return JavaCode.TryInvoke(JniPeerMembers, "onCreateView.(Landroid/view/LayoutInflater;Landroid/view/ViewGroup;Landroid/os/Bundle;)Landroid/view/View;", this, args, out var view)
                ? GetObject<View>(view, JniHandleOwnership.TransferLocalRef) : null;
        }

        public virtual void OnViewCreated(View view, Bundle savedInstanceState)
        {
        }

        public virtual void OnActivityCreated(Bundle savedInstanceState)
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

        // Attaches the fragment to activity and makes its view (in container, when there is one).
        internal View Create(Activity activity, ViewGroup container)
        {
            Activity = activity;
            OnAttach(activity);
            OnCreate(null);
            View = OnCreateView(LayoutInflater.From(activity), container, null);
            if (View != null)
                OnViewCreated(View, null);
            OnActivityCreated(null);
            OnStart();
            OnResume();
            return View;
        }

        internal void Remove()
        {
            OnPause();
            OnStop();
            if (View?.Parent is ViewGroup parent)
                parent.RemoveView(View);
            OnDestroyView();
            OnDestroy();
            OnDetach();
            View = null;
            Activity = null;
        }
    }
}
