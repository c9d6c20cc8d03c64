/*
 * Keeps a family group of health members in memory. Save replaces the whole group, Restore clears
 * it by saving an empty list, and Update replaces it only when the new group has members.
 * FetchFamilyGroup returns the stored list itself, so callers see later changes.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Core.DataAccess.Repositories.Local.Mocks
{
    public class HealthMemberLocalStorageMock : IHealthMemberLocalStorage
    {
        private readonly List<HealthMember> familyGroups;

        public HealthMemberLocalStorageMock()
        {
            familyGroups = new List<HealthMember>();
        }

        public IEnumerable<HealthMember> FetchFamilyGroup()
        {
            return familyGroups;
        }

        public void Restore()
        {
            Save(new List<HealthMember>());
        }

        public void Save(IEnumerable<HealthMember> familyGroup)
        {
            familyGroups.Clear();
            foreach (var member in familyGroup)
            {
                familyGroups.Add(member);
            }
        }

        public void Update(IEnumerable<HealthMember> newFamilyGroup)
        {
            // An empty group leaves the stored members in place; only Restore or Save clears them.
            if (newFamilyGroup.Any())
            {
                Save(newFamilyGroup);
            }
        }
    }
}
