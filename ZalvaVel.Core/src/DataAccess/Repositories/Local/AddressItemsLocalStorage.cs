using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Data.Entities;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	/// <summary>
	/// The user's addresses in the local database, by address type.
	/// </summary>
	public class AddressItemsLocalStorage : BaseLocalStorage, IAddressItemsLocalStorage
	{
		public IEnumerable<AddressItem> Fetch(AddressType type)
		{
			var addresses = databaseConsumer.GetItems<AddressItemRealm>(x => x.Type == (int)type);

			return mapper.Map<IEnumerable<AddressItemRealm>, IEnumerable<AddressItem>>(addresses).ToList();
		}

		/// <summary>
		/// An address without an id gets one, so that it can be removed later.
		/// </summary>
		public void Save(AddressItem address)
		{
			var addressRealm = mapper.Map<AddressItem, AddressItemRealm>(address);
			addressRealm.Id = address.Id = address.Id ?? Guid.NewGuid().ToString();

			databaseConsumer.Save(addressRealm);
		}

		public void Remove(AddressItem address)
		{
			var stored = databaseConsumer.GetItems<AddressItemRealm>(x => x.Id == address.Id).FirstOrDefault();
			if (stored != null)
			{
				databaseConsumer.Delete(stored);
			}
		}

		public void RemoveAll()
		{
			databaseConsumer.DeleteAll<AddressItemRealm>();
		}
	}
}
