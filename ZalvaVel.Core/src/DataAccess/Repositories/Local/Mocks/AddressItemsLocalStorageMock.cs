/*
 * Keeps address items in an in-memory list in place of persistent storage, so reads show only what
 * this instance has saved. Save appends, Remove drops one item, RemoveAll and CleanAddressLocal
 * both empty the list, and Fetch filters by type.
 */
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;

namespace ZalvaVel.Core.DataAccess.Repositories.Local.Mocks
{
    public class AddressItemsLocalStorageMock : IAddressItemsLocalStorage
    {
        private readonly List<AddressItem> addresses;

        public AddressItemsLocalStorageMock()
        {
            addresses = new List<AddressItem>();
        }

        public void RemoveAll()
        {
            addresses.Clear();
        }

        public void CleanAddressLocal(IQueryable<AddressItem> addressQuery)
        {
            addresses.Clear();
        }

		public IEnumerable<AddressItem> Fetch(AddressType type)
        {
            // Type is stored as an int, so the enum is cast before comparing; ToList returns a
            // snapshot that later saves do not change.
            return addresses.Where(x => x.Type == (int)type).ToList();
        }

		public void Remove(AddressItem address)
        {
            addresses.Remove(address);
        }

		public void Save(AddressItem address)
        {
            addresses.Add(address);
        }
    }
}
