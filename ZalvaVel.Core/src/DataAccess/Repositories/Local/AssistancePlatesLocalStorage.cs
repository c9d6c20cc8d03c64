using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Data.Entities;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	/// <summary>
	/// The vehicle plates used by assistance, in the local database.
	/// </summary>
	public class AssistancePlatesLocalStorage : BaseLocalStorage, IAssistancePlatesLocalStorage
	{
		public void Restore()
		{
			Save(new List<VehicleItem>());
		}

		/// <summary>
		/// Replaces the stored plates with the ones given.
		/// </summary>
		public void Save(IEnumerable<VehicleItem> plates)
		{
			databaseConsumer.DeleteAll<VehicleItemRealm>();

			foreach (var plate in plates)
			{
				Save(plate);
			}
		}

		/// <summary>
		/// A plate already stored is not stored again (the stored plate has no key).
		/// </summary>
		public void Save(VehicleItem plate)
		{
			if (!databaseConsumer.GetItems<VehicleItemRealm>(x => x.Plate == plate.Plate).Any())
				databaseConsumer.Save(mapper.Map<VehicleItem, VehicleItemRealm>(plate));
		}

		/// <summary>
		/// An empty list leaves the stored plates as they are.
		/// </summary>
		public void Update(IEnumerable<VehicleItem> newAssistancePlates)
		{
			if (newAssistancePlates.Any())
			{
				Save(newAssistancePlates);
			}
		}

		public IEnumerable<VehicleItem> FetchPlates(PlateCoverageType? type = null)
		{
			var plates = type == null
				? databaseConsumer.GetItems<VehicleItemRealm>()
				: databaseConsumer.GetItems<VehicleItemRealm>(x => x.Type == (int)type.Value);

			return mapper.Map<IEnumerable<VehicleItemRealm>, IEnumerable<VehicleItem>>(plates).ToList();
		}
	}
}
