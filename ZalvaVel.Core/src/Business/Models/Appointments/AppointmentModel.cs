/*
 * Gathers the choices for one appointment: member, appointment type, service, headquarter,
 * professional, city and date. Date is a non-nullable DateTime, so an unset date reads as
 * DateTime.MinValue.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Account;
using System;

namespace ZalvaVel.Core.Business.Models.Appointments
{
    public class AppointmentModel
    {
        public HealthMember Member { get; set; }
        public AppointmentType AppointmentType { get; set; }
        public Service Service { get; set; }
        public Headquarter Headquarter { get; set; }
        public DateTime Date { get; set; }
        public Professional Professional { get; set; }
        public CityModel City { get; set; }
    }
}
