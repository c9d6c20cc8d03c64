/*
 * Remote directory lookups that take the same request wrapper: cities as compound values, and
 * offices within a city.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Remote
{
	public interface IDirectoryRepository
	{
		IEnumerable<CompoundValue> InsuranceCities(DirectoryRequestWrapper request);

		IEnumerable<Directory> InsuranceOfficesByCity(DirectoryRequestWrapper request);
	}
}
