/*
 * Builds a mock GeolocationContainer whose defaults report a successful geocoding: the success
 * message, an empty GeolocationResponse and success set to true.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Location
{
    public class AddressExternalLocationBuilder
    {
        private string message = "Geocodificacion exitosa.";
        /// <summary>
        /// This object is created once per builder, so every Build from the same instance returns
        /// the same GeolocationResponse object.
        /// </summary>
        private GeolocationResponse data = new GeolocationResponse();
        private bool success = true;

        public AddressExternalLocationBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public AddressExternalLocationBuilder WithData(GeolocationResponse data)
        {
            this.data = data;
            return this;
        }

        public AddressExternalLocationBuilder WithSuccess(bool success)
        {
            // Only the flag changes here; the success message stays unless WithMessage is also
            // called.
            this.success = success;
            return this;
        }

        public GeolocationContainer Build()
        {
            return new GeolocationContainer()
            {
                message = message,
                data = data,
                success = success
            };
        }
    }
}
