namespace ZalvaVel.Core.Business.Dtos
{
    /// <summary>
    /// An address of the user: found by search or location, recent or favorite (Type holds the
    /// AddressType value as an int, as AddressItemRealm stores it).
    /// </summary>
    public class AddressItem
    {
        public string Id { get; set; }
        public string Address { get; set; }
        public string Name { get; set; }
        public string Indication { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string City { get; set; }
        public string Department { get; set; }
        public string Country { get; set; }
        public string PlaceId { get; set; }
        public string FormatedUndLineLocation { get; set; }
        public int Type { get; set; }

        /// <summary>
        /// Joins address, city and department with bare commas, as LocationAddress does.
        /// </summary>
        public string GetFullAddress()
        {
            return string.Format("{0},{1},{2}", Address, City, Department);
        }
    }
}
