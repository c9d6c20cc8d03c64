/*
 * Local store of vehicle items: save one or many, update the stored set, restore, and fetch plates
 * with an optional coverage-type filter.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
    public interface IAssistancePlatesLocalStorage
    {
		void Restore();

		void Save(IEnumerable<VehicleItem> plates);

		void Save(VehicleItem plate);

		void Update(IEnumerable<VehicleItem> newAssistancePlates);

        IEnumerable<VehicleItem> FetchPlates(PlateCoverageType? type = null);
    }
}
