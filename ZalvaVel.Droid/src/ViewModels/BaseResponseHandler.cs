/*
 * Turns each BaseResponse from a background load into observer events. A response without
 * Exception is emitted with OnNext, one with Exception goes to OnError, and OnCompleted follows in
 * both cases.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Droid.ObservableViewModel;
using System;

namespace ZalvaVel.Droid.ViewModels
{
    public abstract class BaseResponseHandler<T> : BaseViewModel<BaseResponse<T>>
    {
        protected override void ProcessResponse(BaseResponse<T> response, IObserver<BaseResponse<T>> observer)
        {
            // A null response raises no event at all, not even OnCompleted.
            if (response != null)
            {
                if (response.Exception == null)
                {
                    observer.OnNext(response);
                }
                else
                {
                    observer.OnError(response.Exception);
                }

                observer.OnCompleted();
            }
        }
    }
}
