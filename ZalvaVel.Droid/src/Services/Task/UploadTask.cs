/*
 * Runs an upload as a Java runnable, retrying a failed attempt after growing waits and reporting
 * outcomes to a status delegate on the main thread. Subclasses supply Upload, and Init supplies
 * the context and delegate; without Init the delegate stays null and every broadcast is skipped.
 * Cancel only clears a flag that Run checks between attempts and while waiting, so it does not
 * stop an Upload that is already running.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Content;
using ZalvaVel.Droid.Services.Background;
using ZalvaVel.Droid.Services.Interfaces;

namespace ZalvaVel.Droid.Services.Task
{
    public abstract class UploadTask : Java.Lang.Object, Java.Lang.IRunnable
    {
        protected Context Context;
        private Handler MainThreadHandler;
        /// <summary>
        /// Upload is tried up to MaxRetries + 1 times. With 3, attempts 1 to 3 each wait after
        /// failing, and a fourth failure is reported through BroadcastError.
        /// </summary>
        private int MaxRetries = 3;
        private List<string> successfullyUploadedFiles = new List<string>();
        protected static int TaskCompletedSuccess = 200;
        protected long totalBytes;
        protected long uploadedBytes;
        protected bool shouldContinue = true;
        private long startTime;
        private int attempts; // how many times the task has been run

        private IBackgroundStatusDelegate StatusDelegate;

        public UploadTask()
        {
            startTime = DateTime.Now.ToBinary();
        }

        protected void Init(Context Context, IBackgroundStatusDelegate StatusDelegate)
        {
            this.Context = Context;
            this.StatusDelegate = StatusDelegate;
            MainThreadHandler = new Handler(Context.MainLooper);
        }

        public void Run()
        {
            // waitTime is compared with TickCount, so it counts milliseconds.
            int waitTime = UploadService.InitialRetryWaitTime;

            attempts = 0;
            while (attempts <= MaxRetries && shouldContinue)
            {
                attempts++;
                try
                {
                    Upload();
                }
                catch (System.Exception exc)
                {
                    // A failure after Cancel ends the loop without an error broadcast; the
                    // cancelled broadcast below reports it instead.
                    if (!shouldContinue) break;

                    // After the final failure the loop continues only to exit, because attempts
                    // now exceeds MaxRetries.
                    if (attempts > MaxRetries)
                    {
                        BroadcastError(exc);
                    }
                    else
                    {
                        int sleepUntil = System.Environment.TickCount + waitTime;
                        // Sleeping in 2-second steps lets a Cancel cut the wait short, though a
                        // wait can overrun its target by up to 2 seconds.
                        while (shouldContinue && System.Environment.TickCount < sleepUntil)
                        {
                            try
                            {
                                Java.Lang.Thread.Sleep(2000);
                            }
                            catch (Java.Lang.Throwable e)
                            {
                                Console.WriteLine(e);
                            }
                        }

                        // With initial wait W and multiplier M, the waits are W, W*M and W*M*M,
                        // each capped at MaxRetryWaitTime.
                        waitTime *= UploadService.BackoffMultiplier;
                        if (waitTime > UploadService.MaxRetryWaitTime)
                        {
                            waitTime = UploadService.MaxRetryWaitTime;
                        }
                    }
                    continue;
                }
                // Reached only when Upload returns without throwing; Run itself sends no completed
                // broadcast.
                break;
            }

            if (!shouldContinue)
                BroadcastCancelled();
        }

        protected abstract void Upload();

        /**
         * Called after an upload has completed successfully.
         */
        protected abstract void OnSuccessfulUpload();

        /**
         * Sends an update broadcast with notification information.
         */
        protected virtual void BroadcastProgress()
        {
            // Each broadcast is skipped when no delegate was given; otherwise it is posted to the
            // main looper, so delegate callbacks run on the UI thread rather than the upload
            // thread.
            if (this.StatusDelegate != null)
            {
                MainThreadHandler.Post(() =>
                {
                    this.StatusDelegate.OnProgress(Context);
                });
            }
        }

        protected virtual void BroadcastCompleted()
        {
            if (this.StatusDelegate != null)
            {
                MainThreadHandler.Post(() =>
                {
                    this.StatusDelegate.OnCompleted(Context);
                });
            }
        }

        protected virtual void BroadcastCancelled()
        {
            if (this.StatusDelegate != null)
            {
                MainThreadHandler.Post(() =>
                {
                    this.StatusDelegate.OnCancelled(Context);
                });
            }
        }

        protected virtual void BroadcastError(Exception exception)
        {
            if (this.StatusDelegate != null)
            {
                MainThreadHandler.Post(() =>
                {
                    this.StatusDelegate.OnError(Context, exception);
                });
            }
        }

        public void Cancel()
        {
            shouldContinue = false;
        }
    }
}
