/*
 * Local store of location plates, with a check for a saved plate, a save operation and a restore.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
	public interface IDriveBetterPlatesLocalStorage
	{
		bool IsPlateSaved(LocationPlate plate);

		void Save(LocationPlate plate);

		void Restore();
	}
}
