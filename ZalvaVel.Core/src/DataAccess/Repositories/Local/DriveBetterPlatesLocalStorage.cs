using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Data.Entities;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	/// <summary>
	/// The plates whose driving scores were already looked at, in the local database.
	/// </summary>
	public class DriveBetterPlatesLocalStorage : BaseLocalStorage, IDriveBetterPlatesLocalStorage
	{
		public bool IsPlateSaved(LocationPlate plate)
		{
			return databaseConsumer.GetItems<LocationPlateRealm>(x => x.Plate == plate.Plate).Any();
		}

		public void Save(LocationPlate plate)
		{
			databaseConsumer.Save(mapper.Map<LocationPlate, LocationPlateRealm>(plate));
		}

		public void Restore()
		{
			databaseConsumer.DeleteAll<LocationPlateRealm>();
		}
	}
}
