/*
 * Fluent builder for ExternalAvailabilityResponse time slots. Defaults cover a date, a one-hour
 * window, a professional and an IPS made by their own builders, and diary and lending codes. With
 * methods overwrite one field each; Build snapshots the fields, and BuildList uses the builder
 * itself to emit consecutive hourly slots.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment
{
    public class ExternalAvailabilityResponseBuilder
    {
        private string date = "2020-01-01";
        /// <summary>
        /// Hours are plain strings; nothing checks that the end follows the start or that the
        /// format is valid.
        /// </summary>
        private string startHour = "08:00";
        private string endHour = "09:00";
        /// <summary>
        /// The professional and IPS are each built once, when this builder is created, and assigned
        /// to every response the builder makes until replaced.
        /// </summary>
        private ExternalProfessional professional = new ExternalProfessionalBuilder().Build(); 
        private Ips ips = new IpsBuilder().Build();
        private string diaryCode = "2041";
        private string lendingCode = "3184";

        public ExternalAvailabilityResponseBuilder WithDate(string date)
        {
            this.date = date;
            return this;
        }

        public ExternalAvailabilityResponseBuilder WithStartHour(string startHour)
        {
            this.startHour = startHour;
            return this;
        }

        public ExternalAvailabilityResponseBuilder WithEndHour(string endHour)
        {
            this.endHour = endHour;
            return this;
        }

        public ExternalAvailabilityResponseBuilder WithProfessional(ExternalProfessional professional)
        {
            this.professional = professional;
            return this;
        }

        public ExternalAvailabilityResponseBuilder WithIps(Ips ips)
        {
            this.ips = ips;
            return this;
        }

        public ExternalAvailabilityResponseBuilder WithDiaryCode(string diaryCode)
        {
            this.diaryCode = diaryCode;
            return this;
        }

        public ExternalAvailabilityResponseBuilder WithLendingCode(string lendingCode)
        {
            this.lendingCode = lendingCode;
            return this;
        }

        public ExternalAvailabilityResponse Build()
        {
            return new ExternalAvailabilityResponse
            {
                Date = date,
                StartHour = startHour,
                EndHour = endHour,
                Professional = professional,
                Ips = ips,
                DiaryCode = diaryCode,
                LendingCode = lendingCode
            };
        }

        /// <summary>
        /// Entries are built in order: a fresh builder gives 08:00-09:00, 09:00-10:00, 10:00-11:00
        /// and 11:00-12:00 on the same date. The With calls mutate this builder, so it ends holding
        /// 11:00-12:00 and a second BuildList call begins with that slot.
        /// </summary>
        public List<ExternalAvailabilityResponse> BuildList()
        {
            return new List<ExternalAvailabilityResponse>()
            {
                Build(),
                WithStartHour("09:00").WithEndHour("10:00").Build(),
                WithStartHour("10:00").WithEndHour("11:00").Build(),
                WithStartHour("11:00").WithEndHour("12:00").Build(),
            };
        }
    }
}
