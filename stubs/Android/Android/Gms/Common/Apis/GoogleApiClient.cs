// Stand-in for com.google.android.gms.common.api.GoogleApiClient: Connect succeeds (the connection
// callbacks are told on the main loop); the stand-in talks to no Google service.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
    [Register("com/google/android/gms/common/api/GoogleApiClient", DoNotGenerateAcw = true)]
    public abstract class GoogleApiClient : Java.Lang.Object
    {
        protected GoogleApiClient()
        {
        }

        protected GoogleApiClient(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract bool IsConnected { get; }
        public abstract void Connect();
        public abstract void Disconnect();
        public abstract void Reconnect();
        public abstract void StopAutoManage(Android.Support.V4.App.FragmentActivity lifecycleActivity);

        sealed class Client : GoogleApiClient
        {
            readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks>();
            readonly List<IOnConnectionFailedListener> failures = new List<IOnConnectionFailedListener>();
            bool connected;

            public Client(Builder builder)
            {
                callbacks.AddRange(builder.Callbacks);
                failures.AddRange(builder.Failures);
                if (builder.AutoManage)
                    Connect();
            }

            public override bool IsConnected => connected;

            public override void Connect()
            {
                if (connected)
                    return;
                connected = true;
                Android.App.AppHost.Post(() => {
                    foreach (var c in callbacks.ToArray())
                        c.OnConnected(null);
                });
            }

            public override void Disconnect() => connected = false;

            public override void Reconnect()
            {
                Disconnect();
                Connect();
            }

            public override void StopAutoManage(Android.Support.V4.App.FragmentActivity lifecycleActivity) => Disconnect();
        }

        [Register("com/google/android/gms/common/api/GoogleApiClient$Builder", DoNotGenerateAcw = true)]
        public sealed class Builder : Java.Lang.Object
        {
            internal readonly List<IConnectionCallbacks> Callbacks = new List<IConnectionCallbacks>();
            internal readonly List<IOnConnectionFailedListener> Failures = new List<IOnConnectionFailedListener>();
            internal bool AutoManage;

            public Builder(Context context)
            {
            }

            public Builder(Context context, IConnectionCallbacks connectedListener, IOnConnectionFailedListener connectionFailedListener)
            {
                Callbacks.Add(connectedListener);
                Failures.Add(connectionFailedListener);
            }

            public Builder AddApi(Api api) => this;
            public Builder AddScope(Scope scope) => this;
            public Builder SetAccountName(string accountName) => this;
            public Builder AddConnectionCallbacks(IConnectionCallbacks listener) { Callbacks.Add(listener); return this; }
            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) { Failures.Add(listener); return this; }

            public Builder EnableAutoManage(Android.Support.V4.App.FragmentActivity fragmentActivity, IOnConnectionFailedListener unresolvedConnectionFailedListener)
            {
                Failures.Add(unresolvedConnectionFailedListener);
                AutoManage = true;
                return this;
            }

            public GoogleApiClient Build() => new Client(this);
        }

        // The constants of GoogleApiClient.ConnectionCallbacks.
        public static class ConnectionCallbacks
        {
            public const int CauseServiceDisconnected = 1;
        }

        [Register("com/google/android/gms/common/api/GoogleApiClient$ConnectionCallbacks", "", "Android.Gms.Common.Apis.GoogleApiClient/IConnectionCallbacksInvoker")]
        public interface IConnectionCallbacks : IJavaObject
        {
            void OnConnected(Bundle connectionHint);

            void OnConnectionSuspended(int cause);
        }

        [Register("com/google/android/gms/common/api/GoogleApiClient$OnConnectionFailedListener", "", "Android.Gms.Common.Apis.GoogleApiClient/IOnConnectionFailedListenerInvoker")]
        public interface IOnConnectionFailedListener : IJavaObject
        {
            void OnConnectionFailed(ConnectionResult result);
        }
    }
}
