/*
 * Creates LicensePlateResponse objects for mock insurance lookups, holding one field per response
 * property with filled-in sample values. Each With method overwrites exactly one field and returns
 * the same builder so calls chain, and Build copies all of them into a new response in one step.
 * No value is checked or derived from another, so tests change only what they need and leave the
 * rest at their defaults.
 */
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Insurance
{
    public class LicensePlateResponseBuilder
    {
        /// <summary>
        /// Codes are kept as strings so leading zeros, such as those in the department, status and
        /// ramo defaults, survive; parsed as a number, "05" would become 5.
        /// </summary>
        private string cityId = "4292";
        private string departmentId = "05";
        private string status = "0135";
        private string countryId = "57";
        private string ramo = "040";
        private string serviceId = "488";
        private string insuredDocumentType = "C";
        private string requestDocumentType = "C";
        /// <summary>
        /// Each description pairs by name with an id field above, but nothing links them:
        /// WithCityId, for example, leaves cityDescription unchanged, so set both when a test
        /// relies on them matching.
        /// </summary>
        private string cityDescription = "MEDELLIN";
        private string departmentDescription = "ANTIOQUIA";
        private string statusDescription = "TRÁMITE";
        private string countryDescription = "COLOMBIA";
        private string ramoDescription = "RAMO AUTOS";
        private string plate = "FSA31";
        private string serviceDescription = "RESCATE PARQUEADERO";
        private string assistanceTypeDescription = "ASISTENCIA AUTOS BASICO";
        /// <summary>
        /// Date and time are plain text in year/month/day and hour:minute form; they are never
        /// parsed here, so whatever format is passed in is kept.
        /// </summary>
        private string serviceDate = "2020/10/09";
        private string serviceHour = "08:59";
        /// <summary>
        /// Insured and requester default to the same name, document type and number; each side has
        /// its own field and setter, so changing one does not carry over to the other.
        /// </summary>
        private string insuredName = "ANDRES FELIPE LOPEZ DIAZ";
        private string requestName = "ANDRES FELIPE LOPEZ DIAZ";
        private string expedientId = "202010090001226";
        private string insuredDocumentNumber = "1000000001";
        private string requestDocumentNumber = "1000000001";
        /// <summary>
        /// Typed object, and Build assigns it to PolicyId as such, but WithPolicyId accepts only a
        /// string, so through this builder it stays a string.
        /// </summary>
        private object policyId = "900000062426";

        /// <summary>
        /// With methods store the argument as given, including null or empty strings, and return
        /// this so calls can chain.
        /// </summary>
        public LicensePlateResponseBuilder WithCityId(string cityId)
        {
            this.cityId = cityId;
            return this;
        }

        public LicensePlateResponseBuilder WithDepartmentId(string departmentId)
        {
            this.departmentId = departmentId;
            return this;
        }

        /// <summary>
        /// Sets only the status code; statusDescription keeps its own value.
        /// </summary>
        public LicensePlateResponseBuilder WithStatus(string status)
        {
            this.status = status;
            return this;
        }

        public LicensePlateResponseBuilder WithCountryId(string countryId)
        {
            this.countryId = countryId;
            return this;
        }

        public LicensePlateResponseBuilder WithRamo(string ramo)
        {
            this.ramo = ramo;
            return this;
        }

        public LicensePlateResponseBuilder WithServiceId(string serviceId)
        {
            this.serviceId = serviceId;
            return this;
        }

        public LicensePlateResponseBuilder WithInsuredDocumentType(string insuredDocumentType)
        {
            this.insuredDocumentType = insuredDocumentType;
            return this;
        }

        public LicensePlateResponseBuilder WithRequestDocumentType(string requestDocumentType)
        {
            this.requestDocumentType = requestDocumentType;
            return this;
        }

        public LicensePlateResponseBuilder WithCityDescription(string cityDescription)
        {
            this.cityDescription = cityDescription;
            return this;
        }

        public LicensePlateResponseBuilder WithDepartmentDescription(string departmentDescription)
        {
            this.departmentDescription = departmentDescription;
            return this;
        }

        public LicensePlateResponseBuilder WithStatusDescription(string statusDescription)
        {
            this.statusDescription = statusDescription;
            return this;
        }

        public LicensePlateResponseBuilder WithCountryDescription(string countryDescription)
        {
            this.countryDescription = countryDescription;
            return this;
        }

        public LicensePlateResponseBuilder WithRamoDescription(string ramoDescription)
        {
            this.ramoDescription = ramoDescription;
            return this;
        }

        /// <summary>
        /// The plate is stored unchanged; no format or length is enforced.
        /// </summary>
        public LicensePlateResponseBuilder WithPlate(string plate)
        {
            this.plate = plate;
            return this;
        }

        public LicensePlateResponseBuilder WithServiceDescription(string serviceDescription)
        {
            this.serviceDescription = serviceDescription;
            return this;
        }

        public LicensePlateResponseBuilder WithAssistanceTypeDescription(string assistanceTypeDescription)
        {
            this.assistanceTypeDescription = assistanceTypeDescription;
            return this;
        }

        public LicensePlateResponseBuilder WithServiceDate(string serviceDate)
        {
            this.serviceDate = serviceDate;
            return this;
        }

        public LicensePlateResponseBuilder WithServiceHour(string serviceHour)
        {
            this.serviceHour = serviceHour;
            return this;
        }

        public LicensePlateResponseBuilder WithInsuredName(string insuredName)
        {
            this.insuredName = insuredName;
            return this;
        }

        public LicensePlateResponseBuilder WithRequestName(string requestName)
        {
            this.requestName = requestName;
            return this;
        }

        public LicensePlateResponseBuilder WithExpedientId(string expedientId)
        {
            this.expedientId = expedientId;
            return this;
        }

        /// <summary>
        /// Changes only the insured number; requestDocumentNumber stays at its own value.
        /// </summary>
        public LicensePlateResponseBuilder WithInsuredDocumentNumber(string insuredDocumentNumber)
        {
            this.insuredDocumentNumber = insuredDocumentNumber;
            return this;
        }

        public LicensePlateResponseBuilder WithRequestDocumentNumber(string requestDocumentNumber)
        {
            this.requestDocumentNumber = requestDocumentNumber;
            return this;
        }

        public LicensePlateResponseBuilder WithPolicyId(string policyId)
        {
            this.policyId = policyId;
            return this;
        }

        /// <summary>
        /// Maps every field to the property of the same name; a field added above needs a line here
        /// too, or the response keeps whatever value LicensePlateResponse gives that property.
        /// Building does not reset the builder, so repeated calls give separate responses carrying
        /// the current values.
        /// </summary>
        public LicensePlateResponse Build()
        {
            return new LicensePlateResponse()
            {
                CityId = cityId,
                DepartmentId = departmentId,
                Status = status,
                CountryId = countryId,
                Ramo = ramo,
                ServiceId = serviceId,
                InsuredDocumentType = insuredDocumentType,
                RequestDocumentType = requestDocumentType,
                CityDescription = cityDescription,
                DepartmentDescription = departmentDescription,
                StatusDescription = statusDescription,
                CountryDescription = countryDescription,
                RamoDescription = ramoDescription,
                Plate = plate,
                ServiceDescription = serviceDescription,
                AssistanceTypeDescription = assistanceTypeDescription,
                ServiceDate = serviceDate,
                ServiceHour = serviceHour,
                InsuredName = insuredName,
                RequestName = requestName,
                ExpedientId = expedientId,
                InsuredDocumentNumber = insuredDocumentNumber,
                RequestDocumentNumber = requestDocumentNumber,
                PolicyId = policyId
            };
        }
    }
}
