/*
 * Builds PendingAppointment objects for mock remote repositories. Fields start with sample values,
 * including a nested professional, IPS and service that are made with their own builders when this
 * builder is created. Each With method replaces one value and returns the builder for chaining.
 * Build copies the current values into a new PendingAppointment.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.ExternalAppointment;
using System;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment
{
    public class PendingAppointmentBuilder
    {
        string code = "32232323";
        /// <summary>
        /// No initializer, so the date is DateTime.MinValue unless WithDate is called.
        /// </summary>
        DateTime date;
        string startHour = "01:00";
        /// <summary>
        /// These three nested objects are built once per builder instance. Every PendingAppointment
        /// built from the same builder references the same objects unless the With methods swap
        /// them.
        /// </summary>
        ExternalProfessional professional = new ExternalProfessionalBuilder().WithDocumentType("1").WithDocumentNumber("8030846").WithName("JORGE IVAN SALAZAR RUIZ").Build();
        Ips ips = new IpsBuilder().WithCode("2182").WithName("SALUD MIDENEX ALTOS DE PRADO").Build();
        Service service = new ServiceBuilder().WithId("50110").WithName("CONSULTA MEDICINA GENERAL SALUD").Build();
        /// <summary>
        /// Both flags start true, so a default appointment is internal and cancellable unless
        /// overridden.
        /// </summary>
        bool isInternal = true;
        bool CanBeCancelled = true;
        /// <summary>
        /// Unlike the other fields, these two are public, so callers can set them directly as well
        /// as through their With methods. The default is an integer cast to the enum, which C#
        /// allows even when no named member has that value.
        /// </summary>
        public AppointmentTypeToSchedule AppointmentTypeToSchedule = (AppointmentTypeToSchedule)43534;
        public string AppointmentPagerIntent = "Salud MIDENEX médico general";

        public PendingAppointmentBuilder WithCode(string code)
        {
            this.code = code;
            return this;
        }

        public PendingAppointmentBuilder WithDate(DateTime date)
        {
            this.date = date;
            return this;
        }

        public PendingAppointmentBuilder WithStartHour(string startHour)
        {
            this.startHour = startHour;
            return this;
        }

        public PendingAppointmentBuilder WithProfessional(ExternalProfessional professional)
        {
            this.professional = professional;
            return this;
        }

        public PendingAppointmentBuilder WithIps(Ips ips)
        {
            this.ips = ips;
            return this;
        }

        public PendingAppointmentBuilder WithService(Service service)
        {
            this.service = service;
            return this;
        }
        public PendingAppointmentBuilder WithIsInternal(bool isInternal)
        {
            this.isInternal = isInternal;
            return this;
        }

        public PendingAppointmentBuilder WithCanBeCancelled(bool isCanBeCancelled)
        {
            this.CanBeCancelled = isCanBeCancelled;
            return this;
        }

        public PendingAppointmentBuilder WithAppointmentTypeToSchedule(AppointmentTypeToSchedule appointmentTypeToSchedule)
        {
            this.AppointmentTypeToSchedule = appointmentTypeToSchedule;
            return this;
        }

        public PendingAppointmentBuilder WithAppointmentPagerIntent(string appointmentPagerIntent)
        {
            this.AppointmentPagerIntent = appointmentPagerIntent;
            return this;
        }

        /// <summary>
        /// Copies all ten values into a new PendingAppointment on each call.
        /// </summary>
        public PendingAppointment Build()
        {
            return new PendingAppointment
            {
                Code = code,
                Date = date,
                StartHour = startHour,
                Professional = professional,
                Ips = ips,
                Service = service,
                IsInternal = isInternal,
                CanBeCancelled = CanBeCancelled,
                AppointmentPagerIntent = AppointmentPagerIntent,
                AppointmentTypeToSchedule = AppointmentTypeToSchedule
            };
        }
    }
}
