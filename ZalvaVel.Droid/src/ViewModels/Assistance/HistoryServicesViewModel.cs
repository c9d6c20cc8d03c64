/*
 * Loads the assistance history for an area through AccountManager. When the call succeeded, it
 * reorders the list with AssistanceHelper before returning it. Both collaborators are created in
 * the constructor, and SetRequest supplies the area.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Assistance;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class HistoryServicesViewModel : BaseResponseHandler<IEnumerable<HistoryAssistanceModel>>
    {
        private readonly AccountManager manager;
        private readonly AssistanceHelper assistanceHelper;

        private string area;

        public HistoryServicesViewModel()
        {
            manager = new AccountManager();
            assistanceHelper = new AssistanceHelper();
        }

        public void SetRequest(string area)
        {
            this.area = area;
        }

        protected override BaseResponse<IEnumerable<HistoryAssistanceModel>> LoadInBackground()
        {
            var result = manager.FetchAssistanceHistory(area);

            // On failure the response is returned as received and unsorted, so the helper never
            // sees the data of a failed call.
            if (result.Exception == null)
            {
                // ordenando lista por fecha mas reciente 
                result.Data = assistanceHelper.OrderHistoryServicesByDate(result.Data);
            }

            return result;
        }
    }
}
