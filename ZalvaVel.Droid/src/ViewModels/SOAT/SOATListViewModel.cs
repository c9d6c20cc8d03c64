/*
 * Loads the stored SOAT records from SOATManager with no input, so no setup call is needed before
 * loading. The manager's response, with its list or its error, is returned unchanged.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;

namespace ZalvaVel.Droid.ViewModels.SOAT
{
    public class SOATListViewModel : BaseResponseHandler<IEnumerable<SOATResponse>>
    {
        private readonly SOATManager manager;

        public SOATListViewModel()
        {
            manager = new SOATManager();
        }

        protected override BaseResponse<IEnumerable<SOATResponse>> LoadInBackground()
        {
            var result = manager.FetchSOATRecords();
            return result;
        }
    }
}
