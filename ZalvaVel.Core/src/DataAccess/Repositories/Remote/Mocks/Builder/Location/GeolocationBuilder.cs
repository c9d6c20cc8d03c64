/*
 * Produces mock GeolocationResponse objects field by field. All seventeen string fields default to
 * the empty string, so a bare Build yields a response with every property empty rather than null.
 * Each chainable With method overwrites one field and returns the same builder. Build copies the
 * fields as they stand into a new response and leaves the builder reusable. No value is parsed or
 * validated, including coordinates and flags held as text.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Location
{
    public class GeolocationBuilder
    {
        /// <summary>
        /// Empty-string defaults let callers set only the fields a case needs. A With call passing
        /// null stores null, and Build passes it through unchanged.
        /// </summary>
        private string nivSocio = "";
        private string optionalAddress = "";
        private string addressCode = "";
        private string font = "";
        private string plateValidation = "";
        /// <summary>
        /// Longitude and latitude are plain strings; any text is accepted, and no numeric range is
        /// checked here.
        /// </summary>
        private string longitude = "";
        private string translatedDistrict = "";
        private string latitude = "";
        private string translatedAddress = "";
        private string plateAddressCode = "";
        private string location = "";
        private string validation = "";
        private string state = "";
        private string district = "";
        /// <summary>
        /// This is kept as a string rather than a bool, so its value is whatever text the caller
        /// supplies.
        /// </summary>
        private string isAmbiguous = "";
        private string department = "";
        private string city = "";

        /// <summary>
        /// Setters like this one return the builder itself so that calls can chain. A later call
        /// for the same field replaces the earlier value.
        /// </summary>
        public GeolocationBuilder WithNivSocio(string nivSocio)
        {
            this.nivSocio = nivSocio;
            return this;
        }

        public GeolocationBuilder WithOptionalAddress(string optionalAddress)
        {
            this.optionalAddress = optionalAddress;
            return this;
        }

        public GeolocationBuilder WithAddressCode(string addressCode)
        {
            this.addressCode = addressCode;
            return this;
        }

        public GeolocationBuilder WithFont(string font)
        {
            this.font = font;
            return this;
        }

        public GeolocationBuilder WithPlateValidation(string plateValidation)
        {
            this.plateValidation = plateValidation;
            return this;
        }

        public GeolocationBuilder WithLongitude(string longitude)
        {
            this.longitude = longitude;
            return this;
        }

        public GeolocationBuilder WithTranslatedDistrict(string translatedDistrict)
        {
            this.translatedDistrict = translatedDistrict;
            return this;
        }

        public GeolocationBuilder WithLatitude(string latitude)
        {
            this.latitude = latitude;
            return this;
        }

        public GeolocationBuilder WithTranslatedAddress(string translatedAddress)
        {
            this.translatedAddress = translatedAddress;
            return this;
        }

        public GeolocationBuilder WithPlateAddressCode(string plateAddressCode)
        {
            this.plateAddressCode = plateAddressCode;
            return this;
        }

        public GeolocationBuilder WithLocation(string location)
        {
            this.location = location;
            return this;
        }

        public GeolocationBuilder WithValidation(string validation)
        {
            this.validation = validation;
            return this;
        }

        public GeolocationBuilder WithState(string state)
        {
            this.state = state;
            return this;
        }

        public GeolocationBuilder WithDistrict(string district)
        {
            this.district = district;
            return this;
        }

        public GeolocationBuilder WithIsAmbiguous(string isAmbiguous)
        {
            this.isAmbiguous = isAmbiguous;
            return this;
        }

        public GeolocationBuilder WithDepartment(string department)
        {
            this.department = department;
            return this;
        }

        public GeolocationBuilder WithCity(string city)
        {
            this.city = city;
            return this;
        }

        /// <summary>
        /// Each call builds a new object from the current fields. For example, WithCity(x).Build()
        /// followed by WithCity(y).Build() gives two responses with different City values, and the
        /// first keeps x.
        /// </summary>
        public GeolocationResponse Build()
        {
            // Each field maps one to one to the property of the matching name. A field added to
            // the builder must also be assigned here, or Build ignores it.
            return new GeolocationResponse()
            {
                NivSocio = nivSocio,
                OptionalAddress = optionalAddress,
                AddressCode = addressCode,
                Font = font,
                PlateValidation = plateValidation,
                Longitude = longitude,
                TranslatedDistrict = translatedDistrict,
                Latitude = latitude,
                TranslatedAddress = translatedAddress,
                PlateAddressCode = plateAddressCode,
                Location = location,
                Validation = validation,
                State = state,
                District = district,
                IsAmbiguous = isAmbiguous,
                Department = department,
                City = city
            };
        }
    }
}
