/*
 * Builds FamilyGroupContractResponse objects for mock remote repositories, pairing one insured
 * member with a set of health contracts. With calls replace either part, and Build puts the
 * current pair into a new response.
 */
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Models.Account;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup
{
    public class FamilyGroupContractResponseBuilder
    {
        HealthInsuredMember InsuredMember = new HealthInsuredMemberBuilder().Build();
        /// <summary>
        /// Null until WithHealthContracts is called, so a default response has no contracts
        /// collection at all, not an empty one.
        /// </summary>
        IEnumerable<HealthContract> HealthContracts;

        public FamilyGroupContractResponseBuilder WithInsuredMember(HealthInsuredMember insuredMember)
        {
            InsuredMember = insuredMember;
            return this;
        }

        public FamilyGroupContractResponseBuilder WithHealthContracts(List<HealthContract> healthContracts)
        {
            HealthContracts = healthContracts;
            return this;
        }

        public FamilyGroupContractResponse Build()
        {
            return new FamilyGroupContractResponse
            {
                InsuredMember = InsuredMember,
                HealthContracts = HealthContracts
            };
        }

    }
}
