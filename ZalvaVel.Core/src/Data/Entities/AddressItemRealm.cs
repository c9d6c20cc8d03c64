/*
 * Holds one saved address as a Realm object: text fields, latitude and longitude, a place id and
 * an integer type; Preserve on every member keeps the linker from stripping them.
 */
using System;
using Realms;

namespace ZalvaVel.Core.Data.Entities
{
    [Preserve(AllMembers = true)]
    public class AddressItemRealm : RealmObject
    {
        [Preserve]
        public AddressItemRealm()
        {

        }

        /// <summary>
        /// Each new instance starts with its own GUID string, so callers need not assign one.
        /// </summary>
        [Preserve]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        [Preserve]
        public string Address { get; set; }
        [Preserve]
        public string Name { get; set; }
        [Preserve]
        public string Indication { get; set; }
        [Preserve]
        public double Latitude { get; set; }
        [Preserve]
        public double Longitude { get; set; }
        [Preserve]
        public string City { get; set; }
        [Preserve]
        public string Department { get; set; }
        [Preserve]
        public string Country { get; set; }
        [Preserve]
        public string PlaceId { get; set; }
        [Preserve]
        public string FormatedUndLineLocation { get; set; }
        [Preserve]
        public int Type { get; set; }

    }
}
