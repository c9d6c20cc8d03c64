// Stand-in for com.google.firebase.iid.FirebaseInstanceIdService: told when the push token changes.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Iid
{
    [Register("com/google/firebase/iid/FirebaseInstanceIdService", DoNotGenerateAcw = true)]
    public class FirebaseInstanceIdService : Android.App.Service
    {
        public FirebaseInstanceIdService()
        {
        }

        protected FirebaseInstanceIdService(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual void OnTokenRefresh()
        {
        }

        public override IBinder OnBind(Intent intent) => null;
    }
}
