using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Arch.Lifecycle;
using Android.OS;

namespace ZalvaVel.Droid.ObservableViewModel
{
    /// <summary>
    /// A view model whose work runs off the main thread: InitObserver runs LoadInBackground on a worker
    /// and hands the result to the subscribers (ViewModelManager.AddViewModel) on the main thread,
    /// through ProcessResponse. A failure of the work reaches them as OnError.
    /// </summary>
    public abstract class BaseViewModel<T> : ViewModel, IObservable<T>
    {
        private readonly List<IObserver<T>> observers = new List<IObserver<T>>();

        protected abstract T LoadInBackground();

        protected virtual void ProcessResponse(T response, IObserver<T> observer)
        {
            observer.OnNext(response);
            observer.OnCompleted();
        }

        public IDisposable Subscribe(IObserver<T> observer)
        {
            observers.Add(observer);
            return new Subscription(() => observers.Remove(observer));
        }

        /// <summary>
        /// Starts the work; its result goes to the subscribers of the moment it arrives.
        /// </summary>
        public void InitObserver()
        {
            var mainThread = new Handler(Looper.MainLooper);
            Task.Run(() =>
            {
                T response = default(T);
                Exception error = null;
                try
                {
                    response = LoadInBackground();
                }
                catch (Exception exception)
                {
                    error = exception;
                }

                mainThread.Post(() => Deliver(response, error));
            });
        }

        private void Deliver(T response, Exception error)
        {
            foreach (var observer in observers.ToArray())
            {
                if (error == null)
                {
                    ProcessResponse(response, observer);
                }
                else
                {
                    observer.OnError(error);
                }
            }
        }

        protected override void OnCleared()
        {
            observers.Clear();
            base.OnCleared();
        }

        private sealed class Subscription : IDisposable
        {
            private Action dispose;

            public Subscription(Action dispose)
            {
                this.dispose = dispose;
            }

            public void Dispose()
            {
                dispose?.Invoke();
                dispose = null;
            }
        }
    }
}
