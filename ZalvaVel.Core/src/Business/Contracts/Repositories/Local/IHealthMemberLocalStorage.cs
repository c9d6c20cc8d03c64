/*
 * Local store of the family group's health members, saved and updated as whole collections and
 * fetched back as one sequence.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
    public interface IHealthMemberLocalStorage
    {
		void Restore();

		void Save(IEnumerable<HealthMember> familyGroup);

		void Update(IEnumerable<HealthMember> newFamilyGroup);

        IEnumerable<HealthMember> FetchFamilyGroup();
    }
}
