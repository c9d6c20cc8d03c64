/*
 * Creates an InspectionResponse filled with sample contact and vehicle details for mock responses.
 * Each With method stores one value and returns this builder, and Build copies the six current
 * values into a new response, so calls can be chained in any order before Build.
 */
using ZalvaVel.Core.Business.Dtos.OnlineInspection;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.OnlineInspection
{
    public class InspectionResponseBuilder
    {
        private string sequence = "100000625";
        private string personName = "PEDRO PABLO GOMEZ RAMIREZ";
        /// <summary>
        /// Default is a placeholder mail value; WithDsCorreo replaces it and Build copies it to
        /// Mail.
        /// </summary>
        private string mail = "qa.tester@mail.example";
        private string phone = "3000000000";
        private string vehicle = "CHEVROLET AUTOMOVIL ONIX LTZ MT 1400CC 5P 2";
        private string typeAddress = "TR";

        public InspectionResponseBuilder WithNmSecuencia(string sequence)
        {
            this.sequence = sequence;
            return this;
        }

        public InspectionResponseBuilder WithDsNombrePersona(string personName)
        {
            this.personName = personName;
            return this;
        }

        public InspectionResponseBuilder WithDsCorreo(string mail)
        {
            this.mail = mail;
            return this;
        }

        public InspectionResponseBuilder WithDsCelular(string phone)
        {
            this.phone = phone;
            return this;
        }

        public InspectionResponseBuilder WithDsVehiculo(string vehicle)
        {
            this.vehicle = vehicle;
            return this;
        }

        /// <summary>
        /// Sets the value Build places in TypeAddress; the default is "TR".
        /// </summary>
        public InspectionResponseBuilder WithCdTipoDirecion(string typeAddress)
        {
            this.typeAddress = typeAddress;
            return this;
        }

        /// <summary>
        /// Each call returns a new response from the current fields, so changing a field after
        /// Build leaves responses already built unchanged.
        /// </summary>
        public InspectionResponse Build()
        {
            return new InspectionResponse
            {
                Sequence = sequence,
                PersonName = personName,
                Mail = mail,
                Phone = phone,
                Vehicle = vehicle,
                TypeAddress = typeAddress
            };
        }
    }
}
