/*
 * Builds a LocationAddress DTO from policy, certificate and address details plus coordinates, all
 * kept as strings with sample defaults. Each With method overwrites one field and returns the
 * builder, and Build copies the eight current values into a new LocationAddress.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance
{
	public class LocationInformationBuilder
	{
        /// <summary>
        /// The policy and certificate numbers are strings, so leading zeros are kept as given.
        /// </summary>
        private string policyNumber = "000000000001";
        private string certificateNumber = "1";
        /// <summary>
        /// The address is passed through as given, including its internal runs of spaces.
        /// </summary>
        private string address = "CL001   S001  B 0001";
        private string locality = "Barrio";
        private string city = "MEDELLIN";
        private string departament = "ANTIOQUIA";
        /// <summary>
        /// Latitude and longitude are text; nothing here parses them or checks their range.
        /// </summary>
        private string latitude = "12.90999";
        private string longitude = "-7.23233";

        public LocationInformationBuilder WithPolicyNumber(string policyNumber)
        {
            this.policyNumber = policyNumber;
            return this;
        }

        public LocationInformationBuilder WithCertificateNumber(string certificateNumber)
        {
            this.certificateNumber = certificateNumber;
            return this;
        }

        public LocationInformationBuilder WithAddress(string address)
        {
            this.address = address;
            return this;
        }

        public LocationInformationBuilder WithLocality(string locality)
        {
            this.locality = locality;
            return this;
        }

        public LocationInformationBuilder WithCity(string city)
        {
            this.city = city;
            return this;
        }

        public LocationInformationBuilder WithDepartament(string departament)
        {
            this.departament = departament;
            return this;
        }

        public LocationInformationBuilder WithLatitude(string latitude)
        {
            this.latitude = latitude;
            return this;
        }

        public LocationInformationBuilder WithLongitude(string longitude)
        {
            this.longitude = longitude;
            return this;
        }

        /// <summary>
        /// The type built is LocationAddress. Each call returns a new object reflecting the latest
        /// With values.
        /// </summary>
        public LocationAddress Build()
        {
            return new LocationAddress
            {
                PolicyNumber = policyNumber,
                CertificateNumber = certificateNumber,
                Address = address,
                Locality = locality,
                City = city,
                Departament = departament,
                Latitude = latitude,
                Longitude = longitude,
            };
        }
    }
}
