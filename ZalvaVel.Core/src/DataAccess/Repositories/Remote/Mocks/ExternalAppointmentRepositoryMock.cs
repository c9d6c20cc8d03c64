/*
 * Implements IExternalAppointmentRepository without any remote call: each method either throws a
 * plain Exception when one chosen argument equals a fixed trigger value, or returns results
 * assembled by the matching builder under Builder.ExternalAppointment. No state is kept between
 * calls, so the methods can run in any order and each outcome depends only on its own arguments.
 * Every argument other than the trigger is ignored.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using System.Collections.Generic;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class ExternalAppointmentRepositoryMock : IExternalAppointmentRepository
    {
        public ExternalAppointmentResponse CreateExternalAppointment(ExternalAppointmentRequest externalAppointmentRequest)
        {

            // Only Patient.DocumentNumber is read; a null Patient raises NullReferenceException
            // here rather than the plain Exception below.
            if (externalAppointmentRequest.Patient.DocumentNumber == "11111111")
            {
                throw new Exception();
            }
            return new ExternalAppointmentResponseBuilder().Build();
        }

        public IEnumerable<CitySpecialitiesResponse> FetchCitySpecialities(string documentType, string documentNumber, string ramo, string contractNumnber)
        {
            // C# string == is an ordinal, null-safe comparison, so a null documentNumber falls
            // through to the built list.
            if (documentNumber == "11111111")
            {
                throw new Exception();
            }
            return new CitySpecialitiesResponseBuilder().BuildList();
        }

        public IEnumerable<ExternalAvailabilityResponse> FetchExternalAvailability(string ramo, string cityName, string specialtyName, string date, string professionalDocumentType, string professionalDocumentNumber)
        {
            // The match is exact and case-sensitive, so "Racon City" still returns availability.
            if (cityName == "RACON CITY")
            {
                throw new Exception();
            }
            return new ExternalAvailabilityResponseBuilder().BuildList();
        }

        public IEnumerable<ExternalProfessional> FetchSpecialists(string documentType, string documentNumber, string ramo, string contractNumnber, string planName, string cityCode, string specialtyCode)
        {
            ExternalProfessionalBuilder builder = new ExternalProfessionalBuilder();
            // The builder is created before this check, so cityCode "999" throws without ever
            // using it.
            if (cityCode == "999")
            {
                throw new Exception();
            }
            else
            {
                List<ExternalProfessional> list = new List<ExternalProfessional>();
                // Two professionals come back, both with document type "C", with ids "123" and
                // "124".
                list.Add(builder.WithDocumentType("C").WithDocumentNumber("697788646").WithId("123").WithName("KASPAROV ZUGSWANG").Build());
                list.Add(builder.WithDocumentType("C").WithDocumentNumber("697788647").WithId("124").WithName("MAGNUS CHECK").Build());
                return list;
            }
        }
    }
}
