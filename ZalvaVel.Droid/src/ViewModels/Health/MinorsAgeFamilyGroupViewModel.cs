/*
 * Loads the family group members through FamilyGroupManager.FetchFamilyGroupAppointments and
 * returns whatever the manager gives, with no request needed first. Unlike FamilyGroupViewModel,
 * it does not read or save the stored family member preference.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class MinorsAgeFamilyGroupViewModel : BaseResponseHandler<IEnumerable<HealthMember>>
    {
        private readonly FamilyGroupManager manager;

        public MinorsAgeFamilyGroupViewModel()
        {
            manager = new FamilyGroupManager();
        }

        protected override BaseResponse<IEnumerable<HealthMember>> LoadInBackground()
        {
            var result = manager.FetchFamilyGroupAppointments();
           
            return result;
        }
    }
}
