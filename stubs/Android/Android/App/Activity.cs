// Stand-in for android.app.Activity: a screen. The host (AppHost) makes it for an Intent and runs its
// lifecycle (OnCreate, OnStart, OnResume ... OnDestroy, OnActivityResult, OnNewIntent); Finish,
// StartActivity and SetResult go back to the host. Its content is a view tree in its Window.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public partial class Activity : ContextThemeWrapper
    {
        Window window;
        FragmentManager fragmentManager;
        string title;

        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // Set by the host.
        internal LifecycleState State { get; set; }
        internal Activity ResultTo { get; set; }
        internal int RequestCode { get; set; } = -1;
        internal Result ResultCode { get; private set; } = Result.Canceled;
        internal Intent ResultData { get; private set; }
        internal IMenu OptionsMenu { get; set; }

        public virtual Intent Intent { get; set; }

        public bool IsFinishing { get; internal set; }

        public virtual Application Application => AppHost.Application;

        public ComponentName ComponentName => new ComponentName(this, GetType());

        public virtual Window Window => window ??= new Window(this);

        public IWindowManager WindowManager => (IWindowManager) GetSystemService(WindowService);

        public View CurrentFocus => Window.CurrentFocus;

        public virtual LayoutInflater LayoutInflater => LayoutInflater.From(this);

        public virtual MenuInflater MenuInflater => new MenuInflater(this);

        public virtual FragmentManager FragmentManager => fragmentManager ??= new FragmentManager(this);

        public virtual string Title {
            get => title;
            set {
                title = value;
                OnTitleChanged(value == null ? null : new Java.Lang.String(value), 0);
            }
        }

        protected virtual void OnTitleChanged(Java.Lang.ICharSequence title, int color)
        {
        }

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);

        public virtual void SetContentView(View view) => Window.SetContentView(view);

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params) => Window.SetContentView(view, @params);

        public View FindViewById(int id) => Window.FindViewById(id);

        public T FindViewById<T>(int id) where T : View => (T) FindViewById(id);

        // Lifecycle, called by the host.

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
            Application?.Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
        }

        public virtual void OnCreate(Bundle savedInstanceState, PersistableBundle persistentState) => OnCreate(savedInstanceState);

        protected virtual void OnPostCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
            Application?.Dispatch(c => c.OnActivityStarted(this));
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
            Application?.Dispatch(c => c.OnActivityResumed(this));
        }

        protected virtual void OnPostResume()
        {
        }

        protected virtual void OnPause()
        {
            Application?.Dispatch(c => c.OnActivityPaused(this));
        }

        protected virtual void OnStop()
        {
            Application?.Dispatch(c => c.OnActivityStopped(this));
        }

        protected virtual void OnDestroy()
        {
            Application?.Dispatch(c => c.OnActivityDestroyed(this));
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState)
        {
        }

        protected virtual void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
        }

        public virtual void OnAttachedToWindow()
        {
        }

        public virtual void OnBackPressed() => Finish();

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public virtual void InvalidateOptionsMenu() => OptionsMenu = null;

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
        }

        public void RequestPermissions(string[] permissions, int requestCode) => AppHost.RequestPermissions(this, permissions, requestCode);

        public virtual bool ShouldShowRequestPermissionRationale(string permission) => false;

        // Navigation through the host.

        public virtual void Finish() => AppHost.Finish(this);

        public void FinishAffinity()
        {
            foreach (var activity in AppHost.Activities)
                activity.Finish();
        }

        public void SetResult([GeneratedEnum] Result resultCode) => SetResult(resultCode, null);

        public void SetResult([GeneratedEnum] Result resultCode, Intent data)
        {
            ResultCode = resultCode;
            ResultData = data;
        }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => AppHost.StartActivity(this, intent, requestCode, null);

        public virtual void StartActivityForResult(Intent intent, int requestCode, Bundle options) => AppHost.StartActivity(this, intent, requestCode, options);

        public void StartActivityForResult(Type activityType, int requestCode) => StartActivityForResult(new Intent(this, activityType), requestCode);

        public override void StartActivity(Intent intent) => StartActivityForResult(intent, -1);

        public override void StartActivity(Intent intent, Bundle options) => StartActivityForResult(intent, -1, options);

        // Runs now on the main thread, else on the main loop.
        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        public void RunOnUiThread(Java.Lang.IRunnable action) => RunOnUiThread(action.Run);

        internal void Perform(LifecycleState next, Bundle state = null)
        {
            switch (next) {
            case LifecycleState.Created:
                OnCreate(state);
                if (!IsFinishing)
                    OnPostCreate(state);
                break;
            case LifecycleState.Started:
                if (State == LifecycleState.Stopped)
                    OnRestart();
                OnStart();
                break;
            case LifecycleState.Resumed:
                OnResume();
                OnPostResume();
                break;
            case LifecycleState.Paused:
                OnPause();
                break;
            case LifecycleState.Stopped:
                OnStop();
                break;
            case LifecycleState.Destroyed:
                OnDestroy();
                break;
            }
            State = next;
        }

        internal void DeliverResult(int requestCode, Result resultCode, Intent data)
        {
            if (!DispatchFragmentResult(requestCode, resultCode, data))
                OnActivityResult(requestCode, resultCode, data);
        }

        // Results of requests a fragment made go to that fragment (see FragmentActivity).
        internal virtual bool DispatchFragmentResult(int requestCode, Result resultCode, Intent data) => false;

        internal void DeliverNewIntent(Intent intent) => OnNewIntent(intent);

        internal void DeliverPermissions(int requestCode, string[] permissions, Permission[] results)
        {
            if (!DispatchFragmentPermissions(requestCode, permissions, results))
                OnRequestPermissionsResult(requestCode, permissions, results);
        }

        internal virtual bool DispatchFragmentPermissions(int requestCode, string[] permissions, Permission[] results) => false;

        internal bool SelectOptionsItem(IMenuItem item) => OnOptionsItemSelected(item);

        internal bool CreateOptionsMenu(IMenu menu) => OnCreateOptionsMenu(menu) && OnPrepareOptionsMenu(menu);

        internal void PressBack() => OnBackPressed();
    }
}
