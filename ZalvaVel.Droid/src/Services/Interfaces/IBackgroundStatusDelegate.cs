/*
 * Reports progress, errors, completion and cancellation of background work, each call passed a
 * Context.
 */
using Android.Content;
using System;

namespace ZalvaVel.Droid.Services.Interfaces
{
    public interface IBackgroundStatusDelegate
    {
        void OnProgress(Context context);
        void OnError(Context context, Exception exception);
        void OnCompleted(Context context);
        void OnCancelled(Context context);
    }
}
