using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Business.Models.Payments;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    /// <summary>
    /// Converts between the external appointment service's shapes and the app's appointments.
    /// </summary>
    public class ExternalAppointmentHelper
    {
        public ExternalAppointmentRequest BuildCreateAppointmentRequest(AvailableAppointment appointment, AppointmentModel model)
        {
            return new ExternalAppointmentRequest
            {
                Date = appointment.Date.ToString(CommonStrings.DateFormatyyyyMMdd),
                StartHour = appointment.StartHour,
                EndHour = appointment.EndHour,
                DiaryCode = appointment.Id,
                LendingCode = appointment.LendingCode,
                Patient = new ExternalPatient
                {
                    DocumentType = model.Member.DocumentType,
                    DocumentNumber = model.Member.DocumentNumber
                }
            };
        }

        public AppointmentPayment ExternalAppointmentToAppointmentPayment(ExternalAppointmentResponse response, AvailableAppointment appointment)
        {
            double.TryParse(response.AppointmentValue, NumberStyles.Any, CultureInfo.InvariantCulture, out var value);
            appointment.Id = response.AppointmentCode;

            return new AppointmentPayment(appointment)
            {
                Reference = response.AppointmentCode,
                Value = value,
                Description = response.Message
            };
        }

        /// <summary>
        /// One headquarter per city, holding that city's specialities as its services.
        /// </summary>
        public IEnumerable<Headquarter> CitySpecialitiesToHeadquarter(IEnumerable<CitySpecialitiesResponse> cities)
        {
            return cities.Select(city => new Headquarter
            {
                Id = city.Code,
                Name = city.Name,
                City = city.Name,
                CityCode = city.Code,
                ServicesList = (city.Specialties ?? new List<Speciality>())
                    .Select(speciality => new Service { Id = speciality.Code, Name = speciality.Description }).ToList()
            }).ToList();
        }

        public List<AvailableAppointment> ExternalAvailabilityToAvailability(IEnumerable<ExternalAvailabilityResponse> availabilities)
        {
            return availabilities.Select(availability => new AvailableAppointment
            {
                Id = availability.DiaryCode,
                Date = DateTime.Parse(availability.Date, CultureInfo.InvariantCulture),
                StartHour = availability.StartHour,
                EndHour = availability.EndHour,
                LendingCode = availability.LendingCode,
                ProfessionalIdentificationType = availability.Professional?.DocumentType,
                ProfessionalIdentificationNumber = availability.Professional?.DocumentNumber,
                ProfessionalName = availability.Professional?.Name,
                HeadquarterCode = availability.Ips?.Code,
                ProfessionalCityName = availability.Ips?.Name
            }).ToList();
        }

        public IEnumerable<Professional> ExternalProfessionalToProfessional(IEnumerable<ExternalProfessional> professionals)
        {
            return professionals.Select(professional => new Professional
            {
                DocumentType = professional.DocumentType,
                DocumentNumber = professional.DocumentNumber,
                Name = professional.Name
            }).ToList();
        }
    }
}
