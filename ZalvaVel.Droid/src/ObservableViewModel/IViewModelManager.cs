/*
 * Subscribes view models with next and error handlers and an optional completion handler, removes
 * them, and checks status per value type.
 */
using System;

namespace ZalvaVel.Droid.ObservableViewModel
{
    public interface IViewModelManager
    {
        void AddViewModel<T>(BaseViewModel<T> viewModel, Action<T> OnNextAction, Action<Exception> OnErrorAction);

        void AddViewModel<T>(BaseViewModel<T> viewModel, Action<T> OnNextAction, Action<Exception> OnErrorAction, Action OnCompleteAction);

        void RemoveViewModel<T>(BaseViewModel<T> observable);

        void ValidateStatus<T>();
    }
}
