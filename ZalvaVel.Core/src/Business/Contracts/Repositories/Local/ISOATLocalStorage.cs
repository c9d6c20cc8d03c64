/*
 * Local store of SOAT responses, with a lookup by plate string, save and remove per record, and
 * clearing of every record.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
	public interface ISOATLocalStorage
	{
		IEnumerable<SOATResponse> FetchSOATRecords();

		bool Exists(string plate);

		void Save(SOATResponse SOAT);

		void Remove(SOATResponse SOAT);

		void RemoveAll();
	}
}
