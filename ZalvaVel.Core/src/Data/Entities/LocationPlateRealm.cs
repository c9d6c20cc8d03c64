using Realms;

namespace ZalvaVel.Core.Data.Entities
{
    /// <summary>
    /// Realm model for a tracked vehicle plate with its device id.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class LocationPlateRealm : RealmObject
    {
        public string Device { get; set; }

        public string Plate { get; set; }

        public string PlateId { get; set; }
    }
}
