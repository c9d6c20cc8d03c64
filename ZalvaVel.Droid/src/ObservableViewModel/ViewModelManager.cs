using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.ObservableViewModel
{
    /// <summary>
    /// The subscriptions of one screen to its view models: each AddViewModel hands the view model's
    /// results to the screen's actions until the view model is removed or the screen is destroyed.
    /// Adding a view model again replaces its earlier subscription.
    /// </summary>
    public class ViewModelManager : IViewModelManager
    {
        private readonly List<Entry> entries = new List<Entry>();

        public void AddViewModel<T>(BaseViewModel<T> baseViewModel, Action<T> onSuccess, Action<Exception> onError)
        {
            AddViewModel(baseViewModel, onSuccess, onError, null);
        }

        public void AddViewModel<T>(BaseViewModel<T> baseViewModel, Action<T> onSuccess, Action<Exception> onError, Action onComplete)
        {
            foreach (var old in entries.Where(e => e.ViewModel == baseViewModel).ToList())
            {
                old.Subscription.Dispose();
                entries.Remove(old);
            }

            var observer = new ActionObserver<T>(onSuccess, onError, onComplete);
            entries.Add(new Entry(baseViewModel, observer, baseViewModel.Subscribe(observer)));
        }

        public void RemoveViewModel<T>(BaseViewModel<T> observable)
        {
            foreach (var entry in entries.Where(e => e.ViewModel == observable).ToList())
            {
                entry.Subscription.Dispose();
                entries.Remove(entry);
            }
        }

        /// <summary>
        /// Drops the subscriptions to view models of T whose observer has completed or failed.
        /// </summary>
        public void ValidateStatus<T>()
        {
            foreach (var entry in entries.Where(e => e.ViewModel is BaseViewModel<T>
                && (e.Observer.Status == StatusObserver.Completed || e.Observer.Status == StatusObserver.Failed)).ToList())
            {
                entry.Subscription.Dispose();
                entries.Remove(entry);
            }
        }

        public void RemoveAll()
        {
            foreach (var entry in entries)
            {
                entry.Subscription.Dispose();
            }

            entries.Clear();
        }

        private sealed class Entry
        {
            public Entry(object viewModel, IStatusObserver observer, IDisposable subscription)
            {
                ViewModel = viewModel;
                Observer = observer;
                Subscription = subscription;
            }

            public object ViewModel { get; }
            public IStatusObserver Observer { get; }
            public IDisposable Subscription { get; }
        }

        private interface IStatusObserver
        {
            StatusObserver Status { get; }
        }

        private sealed class ActionObserver<T> : IObserver<T>, IStatusObserver
        {
            private readonly Action<T> onNext;
            private readonly Action<Exception> onError;
            private readonly Action onComplete;

            public ActionObserver(Action<T> onNext, Action<Exception> onError, Action onComplete)
            {
                this.onNext = onNext;
                this.onError = onError;
                this.onComplete = onComplete;
            }

            public StatusObserver Status { get; private set; } = StatusObserver.Created;

            public void OnNext(T value)
            {
                Status = StatusObserver.Ready;
                onNext?.Invoke(value);
            }

            public void OnError(Exception error)
            {
                Status = StatusObserver.Failed;
                onError?.Invoke(error);
            }

            public void OnCompleted()
            {
                if (Status != StatusObserver.Failed)
                    Status = StatusObserver.Completed;
                onComplete?.Invoke();
            }
        }
    }
}
