/*
 * Keeps SOAT records that are looked up by plate, and recomputes each record's Enabled flag from
 * its expiration date on every fetch. Remove deletes the first stored record whose plate matches,
 * Save adds a mapped record when one is given, and RemoveAll clears them all.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using Realms;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Data.Entities;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	public class SOATLocalStorage : BaseLocalStorage, ISOATLocalStorage
	{
		public void RemoveAll()
		{
			databaseConsumer.DeleteAll<SOATResponseRealm>();
		}

		public void CleanSOATLocal(IQueryable<SOATResponse> SOATQuery)
		{
		}

		public IEnumerable<SOATResponse> FetchSOATRecords()
		{
			var records = databaseConsumer.GetItems<SOATResponseRealm>();

			var results = mapper.Map<IEnumerable<SOATResponseRealm>, IEnumerable<SOATResponse>>(records);

			results = CheckForValidSOAT(results);

			return results.ToList();
		}

		public void Remove(SOATResponse SOAT)
		{
			if (SOAT != null)
			{
				var realmSOAT = databaseConsumer.GetItems<SOATResponseRealm>(x => x.Plate == SOAT.Plate).FirstOrDefault();
				databaseConsumer.Delete(realmSOAT);
			}
		}

		public void Save(SOATResponse SOAT)
		{
			if (SOAT != null)
			{
				var realmSOAT = mapper.Map<SOATResponse, SOATResponseRealm>(SOAT);
				databaseConsumer.Save(realmSOAT);
			}
		}

		public bool Exists(string plate)
		{
			return databaseConsumer.GetItems<SOATResponseRealm>(x => x.Plate == plate).Any();
		}

		private IEnumerable<SOATResponse> CheckForValidSOAT(IEnumerable<SOATResponse> soats)
		{
			var result = new List<SOATResponse>();

			foreach (var soat in soats)
			{
				// DateTime.Parse throws on a string it cannot read, which stops the whole fetch.
				// Enabled stays true while now is at or before the expiration. A date-only string
				// parses to midnight at the start of that day, so the record is already disabled
				// during that day.
				var exDate = DateTime.Parse(soat.ExpirationDate);
				soat.Enabled = DateTime.Compare(DateTime.Now, exDate) <= 0;
				result.Add(soat);
			}

			return result;
		}
	}
}
