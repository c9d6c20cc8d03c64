/*
 * Lists recent services as expedient data through an AssistanceManager<T> given by the caller. The
 * generic parameter lets one view model serve any AssistanceServiceModel subtype. SetRequest must
 * supply the manager before LoadInBackground calls FetchRecentServices, whose response is returned
 * as it is.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.HomeAssistance;
using ZalvaVel.Core.Business.Models.Mobility;

namespace ZalvaVel.Droid.ViewModels.Assistance
{
    public class PendingServicesViewModel<T> : BaseResponseHandler<IEnumerable<ExpedientData>> where T: AssistanceServiceModel
    {
        private AssistanceManager<T> manager;

        public void SetRequest(AssistanceManager<T> manager)
        {
            this.manager = manager;
        }

        protected override BaseResponse<IEnumerable<ExpedientData>> LoadInBackground()
        {
            var result = manager.FetchRecentServices();
            return result;
        }
    }
}
