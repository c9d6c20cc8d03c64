// Stand-in for android.app.Service: made, created, started and destroyed by the host (AppHost.StartService,
// StopService, StopSelf); OnBind is asked by what binds it.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/Service", DoNotGenerateAcw = true)]
    public abstract class Service : ContextWrapper
    {
        int startId;

        protected Service()
            : base((Context) null)
        {
        }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual void OnCreate()
        {
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy()
        {
        }

        public void StopSelf() => AppHost.Post(() => AppHost.DestroyService(GetType()));

        public void StopSelf(int startId) => StopSelf();

        internal int NextStartId() => ++startId;

        internal void DispatchCreate() => OnCreate();

        internal void DispatchStart(Intent intent, int id) => OnStartCommand(intent, 0, id);

        internal void DispatchDestroy() => OnDestroy();
    }
}
