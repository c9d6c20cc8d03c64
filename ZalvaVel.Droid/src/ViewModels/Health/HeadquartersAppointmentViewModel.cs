/*
 * Loads headquarters as a dictionary from string keys to headquarter lists for a plan code and a
 * member, with an optional extra code. Two SetRequest overloads fill the fields, and
 * LoadInBackground chooses the FetchHeadquarters overload based on whether the code is set.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class HeadquartersAppointmentViewModel : BaseResponseHandler<IDictionary<string, List<Headquarter>>>
    {
        private readonly HealthManager manager;
        private string planCode;
        private string code;
        private HealthMember member;
        private BaseResponse<IDictionary<string, List<Headquarter>>> response;

        public HeadquartersAppointmentViewModel()
        {
            this.manager = new HealthManager();
        }

        public void SetRequest(string planCode, HealthMember member)
        {
            this.planCode = planCode;
            this.member = member;
        }

        public void SetRequest(string planCode, HealthMember member, string code)
        {
            this.planCode = planCode;
            this.member = member;
            this.code = code;
        }

        protected override BaseResponse<IDictionary<string, List<Headquarter>>> LoadInBackground()
        {
            // A null or empty code selects the two-argument call. The two-argument SetRequest does
            // not clear code, so a code stored earlier remains in use. For example,
            // SetRequest("A", m, "X") followed by SetRequest("B", m) still loads with "X".
            if (string.IsNullOrEmpty(this.code))
                response = this.manager.FetchHeadquarters(this.planCode, this.member);
            else
                response = this.manager.FetchHeadquarters(this.planCode, this.member, this.code);

            return response;
        }
    }
}
