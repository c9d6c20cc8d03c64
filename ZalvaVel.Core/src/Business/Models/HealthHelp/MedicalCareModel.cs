/*
 * Bundles the assured member, a pregnancy flag, plan codes, the chosen MedicalCareOption and a
 * city for a medical care request.
 */
using ZalvaVel.Core.Business.Enumerations.HealthHelp;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Core.Business.Models.HealthHelp
{
    public class MedicalCareModel
    {
        public HealthMember Assured { get; set; }
        public string IsPregnant { get; set; }

        public string PlanCode { get; set; }
        public string SubRamo { get; set; }
        /// <summary>
        /// A public field, preset to a fixed string on every new instance.
        /// </summary>
        public string Application = "MOVILSURA";
        public MedicalCareOption Option { get; set; }
        public string TranslatedCity { get; set; }
    }
}
