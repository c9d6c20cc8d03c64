/*
 * Splits a family group reply into the titular member and the usuarios list, both typed as
 * HealthMember.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Account;
using Newtonsoft.Json;


namespace ZalvaVel.Core.Business.Dtos
{
    public class FamilyGroupResponse
    {
        [JsonProperty("titular")]
        public HealthMember OwnerMember { get; set; }

        [JsonProperty("usuarios")]
        public List<HealthMember> FamilyGroupMembers { get; set; }
    }
}
