/*
 * Produces InsuredVehicleOwnerAddress objects, and DriverBuilder uses it for its default owner
 * address. Fields start as a residential address that pairs each coded value with a readable name.
 * With methods overwrite single fields and return the same builder, and Build copies all of them
 * into a new address.
 */
using ZalvaVel.Core.Business.Dtos.InsuranceService;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder
{
    public class InsuredVehicleOwnerAddressBuilder
    {
        private string addressOne = "CL 33 # 33 - 33";
        /// <summary>
        /// Codes and their names live in separate fields: country and countryName, state and
        /// stateName, city and cityName, addressType and addressTypeName. No method keeps a pair in
        /// step, so overriding a code also calls for overriding its name.
        /// </summary>
        private string country = "CO";
        private string countryName = "Colombia";
        private string state = "CO05";
        private string stateName = "Antioquia";
        /// <summary>
        /// city is kept as a string code, so leading zeros in values passed to WithCity are
        /// preserved.
        /// </summary>
        private string city = "05001000";
        private string cityName = "Medellin";
        private string addressType = "home";
        private string addressTypeName = "DIRECCION DE RESIDENCIA";

        public InsuredVehicleOwnerAddressBuilder WithAddressOne(string addressOne) {
            this.addressOne = addressOne;
            return this; 
        }
        public InsuredVehicleOwnerAddressBuilder WithCountry(string country) {
            this.country = country;
            return this;
        }
        public InsuredVehicleOwnerAddressBuilder WithCountryName(string countryName) {
            this.countryName = countryName;
            return this;
        }
        public InsuredVehicleOwnerAddressBuilder WithState(string state) {
            this.state = state;
            return this;
        }
        public InsuredVehicleOwnerAddressBuilder WithStateName(string stateName) {
            this.stateName = stateName;
            return this;
        }
        public InsuredVehicleOwnerAddressBuilder WithCity(string city) {
            this.city = city;
            return this;
        }
        public InsuredVehicleOwnerAddressBuilder WithCityName(string cityName) {
            this.cityName = cityName;
            return this;
        }
        public InsuredVehicleOwnerAddressBuilder WithAddressType(string addressType) {
            this.addressType = addressType;
            return this;
        }
        public InsuredVehicleOwnerAddressBuilder WithAddressTypeName(string addressTypeName) {
            this.addressTypeName = addressTypeName;
            return this;
        }
      

        /// <summary>
        /// Each call creates a new address object, so addresses built from one builder are
        /// independent of each other.
        /// </summary>
        public InsuredVehicleOwnerAddress Build()
        {
            return new InsuredVehicleOwnerAddress
            {
                AddressOne = addressOne,
                Country = country,
                CountryName = countryName,
                State = state,
                StateName = stateName,
                City = city,
                CityName = cityName,
                AddressType = addressType,
                AddressTypeName = addressTypeName,
            };
        }
    }
}
