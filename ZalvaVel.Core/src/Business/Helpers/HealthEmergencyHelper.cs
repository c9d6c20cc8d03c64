using ZalvaVel.Core.Business.Dtos.HealthEmergency;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class HealthEmergencyHelper
    {
        /// <summary>
        /// The member's full name and document number, the contract as the policy, and the phone
        /// to call back.
        /// </summary>
        public HealthEmergencyRequest CreateHealthEmergencyRequest(HealthMember member, string phone, bool isEmergency, string contractNumber)
        {
            return new HealthEmergencyRequest
            {
                Name = string.Join(" ", member.Name, member.LastName).Trim(),
                Dni = member.DocumentNumber,
                Policy = contractNumber,
                Phone = phone,
                IsEmergency = isEmergency
            };
        }

        /// <summary>
        /// What the member confirms before the call is requested: the phone and whom it is for.
        /// </summary>
        public string GetEmergencyConfirmationMessage(string phone, string memberName)
        {
            return string.Format(HealthEmergencyStrings.EmergencyConfirmationMessage, phone, memberName);
        }
    }
}
