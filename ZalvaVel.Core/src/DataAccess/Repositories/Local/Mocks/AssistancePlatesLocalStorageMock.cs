/*
 * Holds vehicle plates in an in-memory list that stands in for local storage. Restore, Save of a
 * collection and Update each replace the whole contents, while Save of one plate appends;
 * FetchPlates reads either every plate or one coverage type.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.DataAccess.Repositories.Local.Mocks
{
    public class AssistancePlatesLocalStorageMock : IAssistancePlatesLocalStorage
    {
        private readonly List<VehicleItem> vehicleItems;

        public AssistancePlatesLocalStorageMock()
        {
            vehicleItems = new List<VehicleItem>();
        }

        public void Restore()
        {
            Save(new List<VehicleItem>());
        }

        public void Save(IEnumerable<VehicleItem> familyGroup)
        {
            // The input is enumerated only after this Clear, so it must not be a view over this
            // same list, or nothing is copied back.
            vehicleItems.Clear();
            foreach (var member in familyGroup)
            {
                Save(member);
            }
        }

        public void Save(VehicleItem plate)
        {
            vehicleItems.Add(plate);
        }

        public IEnumerable<VehicleItem> FetchPlates(PlateCoverageType? type)
        {
            // A null type returns the live list itself; otherwise a deferred Where query runs on
            // each enumeration and reflects later changes.
            return type == null ? vehicleItems : vehicleItems.Where(x => x.Type == type);
        }

        public void Update(IEnumerable<VehicleItem> newAssistancePlates)
        {
            Save(newAssistancePlates);
        }
    }
}
