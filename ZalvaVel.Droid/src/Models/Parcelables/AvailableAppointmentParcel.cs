/*
 * Carries an available appointment from the core DTO across Android component boundaries as a
 * Parcelable. One constructor copies a DTO, WriteToParcel flattens the fields into a Parcel, the
 * Parcel constructor reads them back in the same sequence, and Unparcel builds a fresh DTO from
 * the stored values. Parcel reads are positional, so these lists must stay aligned: a field added,
 * removed or reordered in only one place shifts every later read. The fields are readonly, so an
 * instance is fixed once built.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Droid.CustomComponents.Models;
using ZalvaVel.Core.Business.Models.Appointments.Enumerations;
namespace ZalvaVel.Droid.Models.Parcelables
{
    public partial class AvailableAppointmentParcel : Java.Lang.Object, IParcelable
    {
        public readonly string Id;
        public readonly DateTime Date;
        public readonly int HourCorrelative;
        public readonly string ProfessionalIdentificationType;
        public readonly string ProfessionalIdentificationNumber;
        public readonly string ProfessionalName;
        public readonly string ServiceName;
        public readonly string HeadquarterCode;
        public readonly string HeadquarterName;
        public readonly string Observation;
        public readonly string StartHour;
        public readonly string EndHour;
        public readonly string PatientIdentificationType;
        public readonly string PatientIdentificationNumber;
        public readonly AppointmentFlow appointmentFlow;

        /// <summary>
        /// Android finds a Parcelable's factory through a static field named CREATOR. The
        /// ExportField attribute publishes this method's result under that name, so Bundle and
        /// Parcel lookups can rebuild instances through the Parcel constructor.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<AvailableAppointmentParcel> GetCreator()
        {
            return new AnonParcelableCreator<AvailableAppointmentParcel>((parcel) => { return new AvailableAppointmentParcel(parcel); });
        }

        /// <summary>
        /// Throws ArgumentNullException on a null DTO. The listed fields are copied as they are,
        /// including null strings, which Parcel string writes accept and read back as null.
        /// </summary>
        public AvailableAppointmentParcel(global::ZalvaVel.Core.Business.Dtos.AppointmentService.AvailableAppointment source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            Id = source.Id;
            Date = source.Date;
            HourCorrelative = source.HourCorrelative;
            ProfessionalIdentificationType = source.ProfessionalIdentificationType;
            ProfessionalIdentificationNumber = source.ProfessionalIdentificationNumber;
            ProfessionalName = source.ProfessionalName;
            ServiceName = source.ServiceName;
            HeadquarterCode = source.HeadquarterCode;
            HeadquarterName = source.HeadquarterName;
            Observation = source.Observation;
            StartHour = source.StartHour;
            EndHour = source.EndHour;
            PatientIdentificationType = source.PatientIdentificationType;
            PatientIdentificationNumber = source.PatientIdentificationNumber;
        }

        public AvailableAppointmentParcel(Parcel source)
        {
            Id = source.ReadString();
            // Date travels as its Ticks count, a long. new DateTime(ticks) restores the same value
            // but with DateTimeKind Unspecified, so a Utc or Local kind is not carried. For
            // example, DateTime.MinValue is sent as 0 and comes back as MinValue.
            Date = new DateTime(source.ReadLong());
            HourCorrelative = source.ReadInt();
            ProfessionalIdentificationType = source.ReadString();
            ProfessionalIdentificationNumber = source.ReadString();
            ProfessionalName = source.ReadString();
            ServiceName = source.ReadString();
            HeadquarterCode = source.ReadString();
            HeadquarterName = source.ReadString();
            Observation = source.ReadString();
            StartHour = source.ReadString();
            EndHour = source.ReadString();
            PatientIdentificationType = source.ReadString();
            PatientIdentificationNumber = source.ReadString();
        }

        /// <summary>
        /// Builds a new DTO from the stored fields, so changes to the returned object do not touch
        /// this parcel. Call it after reading from a Bundle to get back the core type.
        /// </summary>
        public global::ZalvaVel.Core.Business.Dtos.AppointmentService.AvailableAppointment Unparcel()
        {
            return new global::ZalvaVel.Core.Business.Dtos.AppointmentService.AvailableAppointment()
            {
                Id = Id,
                Date = Date,
                HourCorrelative = HourCorrelative,
                ProfessionalIdentificationType = ProfessionalIdentificationType,
                ProfessionalIdentificationNumber = ProfessionalIdentificationNumber,
                ProfessionalName = ProfessionalName,
                ServiceName = ServiceName,
                HeadquarterCode = HeadquarterCode,
                HeadquarterName = HeadquarterName,
                Observation = Observation,
                StartHour = StartHour,
                EndHour = EndHour,
                PatientIdentificationType = PatientIdentificationType,
                PatientIdentificationNumber = PatientIdentificationNumber
            };
        }

        /// <summary>
        /// Returns 0 because no file descriptors are written. Android reads this bitmask to learn
        /// whether the parcel holds such special objects.
        /// </summary>
        public int DescribeContents()
        {
            return 0;
        }


        /// <summary>
        /// This write order defines the layout that the Parcel constructor reads. HourCorrelative
        /// is the only int, and it sits between the Date ticks and the run of strings.
        /// </summary>
        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(Id);
            dest.WriteLong(Date.Ticks);
            dest.WriteInt(HourCorrelative);
            dest.WriteString(ProfessionalIdentificationType);
            dest.WriteString(ProfessionalIdentificationNumber);
            dest.WriteString(ProfessionalName);
            dest.WriteString(ServiceName);
            dest.WriteString(HeadquarterCode);
            dest.WriteString(HeadquarterName);
            dest.WriteString(Observation);
            dest.WriteString(StartHour);
            dest.WriteString(EndHour);
            dest.WriteString(PatientIdentificationType);
            dest.WriteString(PatientIdentificationNumber);
        }
    }
}
