/*
 * Produces AvailableAppointment objects for mock remote repositories with a fluent builder whose
 * fields start from a complete set of sample values. Each With method replaces one field and
 * returns the same instance, so callers can chain only the overrides they need and then call
 * Build. Build copies every field into a new AvailableAppointment, so later With calls do not
 * change objects already built.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class AvailableAppointmentBuilder
    {
        string Id = "32232323";
        /// <summary>
        /// Has no initializer, so unless WithDate is called the built appointment gets
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        DateTime Date;
        /// <summary>
        /// Starts at 1; WithHourCorrelative accepts any int with no range check.
        /// </summary>
        int HourCorrelative = 1;
        string ProfessionalIdentificationType = "1";
        string ProfessionalIdentificationNumber = "11223344";
        string ProfessionalName = "LUIS ALBERTO TORRES DIAZ";
        string ServiceCode = "50110";
        string ServiceName = "CONSULTA MEDICINA GENERAL SALUD";
        string HeadquarterCode = "2182";
        string HeadquarterName = "SALUD MIDENEX ALTOS DE PRADO";
        /// <summary>
        /// Start and end hours are plain strings with no parsing and no check that EndHour follows
        /// StartHour; the defaults describe a 20-minute slot, 01:00 to 01:20.
        /// </summary>
        string StartHour = "01:00";
        string EndHour = "01:20";
        string ProfessionalCityName = "DF";
        string ProfessionalCityCode = "212121";

        /// <summary>
        /// Replaces the default identifier; a null passes through unchanged to the built object.
        /// </summary>
        public AvailableAppointmentBuilder WithId(string id)
        {
            Id = id;
            return this;
        }

        public AvailableAppointmentBuilder WithDate(DateTime date)
        {
            Date = date;
            return this;
        }

        public AvailableAppointmentBuilder WithHourCorrelative(int hourCorrelative)
        {
            HourCorrelative = hourCorrelative;
            return this;
        }

        public AvailableAppointmentBuilder WithProfessionalIdentificationType(string professionalIdentificationType)
        {
            ProfessionalIdentificationType = professionalIdentificationType;
            return this;
        }

        public AvailableAppointmentBuilder WithProfessionalIdentificationNumber(string professionalIdentificationNumber)
        {
            ProfessionalIdentificationNumber = professionalIdentificationNumber;
            return this;
        }

        public AvailableAppointmentBuilder WithProfessionalName(string professionalName)
        {
            ProfessionalName = professionalName;
            return this;
        }

        public AvailableAppointmentBuilder WithServiceCode(string serviceCode)
        {
            ServiceCode = serviceCode;
            return this;
        }

        public AvailableAppointmentBuilder WithServiceName(string serviceName)
        {
            ServiceName = serviceName;
            return this;
        }

        public AvailableAppointmentBuilder WithHeadquarterCode(string headquarterCode)
        {
            HeadquarterCode = headquarterCode;
            return this;
        }

        public AvailableAppointmentBuilder WithHeadquarterName(string headquarterName)
        {
            HeadquarterName = headquarterName;
            return this;
        }

        public AvailableAppointmentBuilder WithStartHour(string startHour)
        {
            StartHour = startHour;
            return this;
        }

        public AvailableAppointmentBuilder WithEndHour(string endHour)
        {
            EndHour = endHour;
            return this;
        }

        /// <summary>
        /// City name and city code are set independently, so nothing keeps them consistent with
        /// each other.
        /// </summary>
        public AvailableAppointmentBuilder WithProfessionalCityName(string professionalCityName)
        {
            ProfessionalCityName = professionalCityName;
            return this;
        }

        public AvailableAppointmentBuilder WithProfessionalCityCode(string professionalCityCode)
        {
            ProfessionalCityCode = professionalCityCode;
            return this;
        }

        /// <summary>
        /// The object initializer lists the professional city fields before the service fields,
        /// unlike the field order above. The order does not matter because each assignment is
        /// independent. Returns a new instance per call.
        /// </summary>
        public AvailableAppointment Build()
        {
            return new AvailableAppointment
            {
                Id = Id,
                Date = Date,
                HourCorrelative = HourCorrelative,
                ProfessionalIdentificationType = ProfessionalIdentificationType,
                ProfessionalIdentificationNumber = ProfessionalIdentificationNumber,
                ProfessionalName = ProfessionalName,
                ProfessionalCityCode = ProfessionalCityCode,
                ProfessionalCityName = ProfessionalCityName,
                ServiceCode = ServiceCode,
                ServiceName = ServiceName,
                HeadquarterCode = HeadquarterCode,
                HeadquarterName = HeadquarterName,
                StartHour = StartHour,
                EndHour = EndHour
            };
        }
    }
}
