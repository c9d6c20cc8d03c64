/*
 * Produces SOATResponse objects. Validity dates, policyholder document, policy number, plate, VIN
 * and two long text fields start with fixed defaults. Each With method replaces one field and
 * returns the same builder. Build copies every field into a new response without parsing or
 * validating any of them.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Soat
{
    public class SoatResponseBuilder
    {
        /// <summary>
        /// The three dates are kept as strings that include a time part. Build passes any text
        /// through, and no order between start and expiration is enforced.
        /// </summary>
        private string expeditionDate = "2019-12-09 10:47:37.0";
        private string startValidityDate = "2020-01-26 00:00:00.0";
        private string expirationDate = "2021-01-25 00:00:00.0";
        /// <summary>
        /// policyholderDocumentNumber and policyholderDocumentType are independent fields, so
        /// changing the number does not change the type label.
        /// </summary>
        private string policyholderDocumentNumber = "1039659212";
        private string policyNumber = "153804";
        private string plate = "FHR796";
        private string policyholderDocumentType = "CEDULA";
        private string vin = "110618990756983";
        /// <summary>
        /// policyCode and policyDigital hold long opaque text values that Build copies as they are.
        /// When other content is needed, supply it through WithPolicyCode and WithPolicyDigital
        /// rather than editing these literals.
        /// </summary>
        private string policyCode = "iVBORw0KGgoAAAANSUhEUgAAAK0AAACtCAIAAABNzWgUAAAHyUlEQVR42u2dUXLcOhADff9L7zuAKy4CDSp5VvPL5XhXEtkiMcBU5evjcHw";
        private string policyDigital = "iVBORw0KGgoAAAANSUhEUgAABPsAAAZyCAYAAABGxOEOAAAACXBIWXMAABcSAAAXEgFnn9JSAAAgAElEQVR42uzdebReVX34";

        public SoatResponseBuilder WithExpeditionDate(string expeditionDate)
        {
            this.expeditionDate = expeditionDate;
            return this;
        }

        public SoatResponseBuilder WithStartValidityDate(string startValidityDate)
        {
            this.startValidityDate = startValidityDate;
            return this;
        }

        public SoatResponseBuilder WithExpirationDate(string expirationDate)
        {
            this.expirationDate = expirationDate;
            return this;
        }

        public SoatResponseBuilder WithPolicyholderDocumentNumber(string policyholderDocumentNumber)
        {
            this.policyholderDocumentNumber = policyholderDocumentNumber;
            return this;
        }

        public SoatResponseBuilder WithPolicyNumber(string policyNumber)
        {
            this.policyNumber = policyNumber;
            return this;
        }

        public SoatResponseBuilder WithPlate(string plate)
        {
            this.plate = plate;
            return this;
        }

        public SoatResponseBuilder WithPolicyholderDocumentType(string policyholderDocumentType)
        {
            this.policyholderDocumentType = policyholderDocumentType;
            return this;
        }

        public SoatResponseBuilder WithVin(string vin)
        {
            this.vin = vin;
            return this;
        }

        public SoatResponseBuilder WithPolicyCode(string policyCode)
        {
            this.policyCode = policyCode;
            return this;
        }

        public SoatResponseBuilder WithPolicyDigital(string policyDigital)
        {
            this.policyDigital = policyDigital;
            return this;
        }

        /// <summary>
        /// Each call creates a new SOATResponse. All fields are strings, so responses built from
        /// one builder share no mutable state.
        /// </summary>
        public SOATResponse Build()
        {
            return new SOATResponse
            {
                ExpeditionDate = expeditionDate,
                StartValidityDate = startValidityDate,
                ExpirationDate = expirationDate,
                PolicyholderDocumentNumber = policyholderDocumentNumber,
                PolicyNumber = policyNumber,
                Plate = plate,
                PolicyholderDocumentType = policyholderDocumentType,
                Vin = vin,
                PolicyCode= policyCode,
                PolicyDigital = policyDigital
            };
        }
    }
}
