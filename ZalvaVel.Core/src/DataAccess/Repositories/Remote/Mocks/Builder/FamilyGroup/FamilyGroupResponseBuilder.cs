/*
 * Assembles a FamilyGroupResponse from an owner and a list of members. Each setter returns the
 * same builder, so calls can be chained before Build. If no setter is called, the owner comes from
 * HealthMemberBuilder's defaults and the member list is empty.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
    public class FamilyGroupResponseBuilder
    {
        /// <summary>
        /// Created once per builder instance, so every response from this builder gets this same
        /// HealthMember object until WithOwnerMember replaces it.
        /// </summary>
        private HealthMember OwnerMember = new HealthMemberBuilder().Build();
        private List<HealthMember> FamilyGroupMembers = new List<HealthMember>();

        public FamilyGroupResponseBuilder WithOwnerMember(HealthMember ownerMember)
        {
            OwnerMember = ownerMember;
            return this;
        }

        public FamilyGroupResponseBuilder WithFamilyGroupMembers(List<HealthMember> familyGroupMembers)
        {
            FamilyGroupMembers = familyGroupMembers;
            return this;
        }

        /// <summary>
        /// Can be called more than once; each call makes a new response from the owner and list
        /// held at that moment.
        /// </summary>
        public FamilyGroupResponse Build()
        {
            return new FamilyGroupResponse
            {
                OwnerMember = OwnerMember,
                FamilyGroupMembers = FamilyGroupMembers
            };
        }
    }
}
