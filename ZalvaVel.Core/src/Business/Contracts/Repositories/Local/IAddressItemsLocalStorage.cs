/*
 * Local store of address items: fetch the items of one AddressType, save or remove a single item,
 * or clear all of them.
 */
using System.Collections.Generic;
using Realms;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
	public interface IAddressItemsLocalStorage
	{
		IEnumerable<AddressItem> Fetch(AddressType type);

		void Save(AddressItem address);

		void Remove(AddressItem address);

		void RemoveAll();
	}
}
