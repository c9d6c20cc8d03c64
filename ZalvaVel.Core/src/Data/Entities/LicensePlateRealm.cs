using Realms;

namespace ZalvaVel.Core.Data.Entities
{
    /// <summary>
    /// Realm model for a license plate; it is part of the default schema.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class LicensePlateRealm : RealmObject
    {
        public string Plate { get; set; }
    }
}
