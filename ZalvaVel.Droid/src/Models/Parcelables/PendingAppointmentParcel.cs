/*
 * Carries a pending appointment between Android components as a Parcelable, flattening the nested
 * professional, service and Ips objects of the DTO into plain fields. The PendingAppointment
 * constructor reads those nested objects, and WriteToParcel writes eighteen fields in a fixed
 * order. The Parcel constructor reads them back in that order, and Unparcel rebuilds the nesting
 * as new ExternalProfessional, Service and Ips instances. Because Parcel reads are positional, any
 * field change must be made identically in WriteToParcel and the Parcel constructor.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.ExternalAppointment;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Appointments.Enumerations;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public partial class PendingAppointmentParcel : Java.Lang.Object, IParcelable
    {
        public readonly string Id;
        public readonly DateTime Date;
        public readonly string Hour;
        public readonly int HourCorrelative;
        public readonly string ProfessionalIdentificationType;
        public readonly string ProfessionalIdentificationNumber;
        public readonly string ProfessionalName;
        public readonly string ServiceName;
        public readonly string HeadquarterCode;
        public readonly string HeadquarterName;
        public readonly string PlanName;
        public readonly string Observation;
        public readonly string StatusCode;
        public readonly string PlanCode;
        public readonly bool CanBeCancelled;
        public readonly AppointmentFlow appointmentFlow;
        public readonly AppointmentTypeToSchedule AppointmentTypeToSchedule;
        public readonly string AppointmentPagerType;
        public readonly bool IsInternal;

        /// <summary>
        /// Published to Java as the static CREATOR field, which Android uses to rebuild instances
        /// through the Parcel constructor.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<PendingAppointmentParcel> GetCreator()
        {
            return new AnonParcelableCreator<PendingAppointmentParcel>((parcel) => { return new PendingAppointmentParcel(parcel); });
        }

        /// <summary>
        /// Throws on a null source. Professional, Service and Ips are dereferenced without checks,
        /// so a DTO with any of them null throws NullReferenceException.
        /// </summary>
        public PendingAppointmentParcel(PendingAppointment source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            // The DTO's Code becomes Id and its StartHour becomes Hour, and Unparcel maps them
            // back the other way.
            Id = source.Code;
            Date = source.Date;
            Hour = source.StartHour;
            ProfessionalIdentificationType = source.Professional.DocumentType;
            ProfessionalIdentificationNumber = source.Professional.DocumentNumber;
            ProfessionalName = source.Professional.Name;
            ServiceName = source.Service.Name;
            HeadquarterCode = source.Ips.Code;
            HeadquarterName = source.Ips.Name;
            CanBeCancelled = source.CanBeCancelled;
            AppointmentTypeToSchedule = source.AppointmentTypeToSchedule;
            AppointmentPagerType = source.AppointmentPagerIntent;
            IsInternal = source.IsInternal;
        }

        public PendingAppointmentParcel(Parcel source)
        {
            Id = source.ReadString();
            // Date is rebuilt from ticks, so its value survives but DateTimeKind comes back as
            // Unspecified.
            Date = new DateTime(source.ReadLong());
            Hour = source.ReadString();
            HourCorrelative = source.ReadInt();
            ProfessionalIdentificationType = source.ReadString();
            ProfessionalIdentificationNumber = source.ReadString();
            ProfessionalName = source.ReadString();
            ServiceName = source.ReadString();
            HeadquarterCode = source.ReadString();
            HeadquarterName = source.ReadString();
            PlanName = source.ReadString();
            Observation = source.ReadString();
            StatusCode = source.ReadString();
            PlanCode = source.ReadString();
            CanBeCancelled = source.ReadByte() == 1;
            // AppointmentTypeToSchedule travels as its int value and is cast back without a range
            // check.
            AppointmentTypeToSchedule = (AppointmentTypeToSchedule)source.ReadInt();
            AppointmentPagerType = source.ReadString();
            IsInternal = source.ReadByte() == 1;
        }

        /// <summary>
        /// The nested objects get back only the professional's document type, number and name, the
        /// service name, and the Ips code and name. Their other members keep their defaults.
        /// </summary>
        public PendingAppointment Unparcel()
        {
            return new PendingAppointment()
            {
                Code = Id,
                Date = Date,
                StartHour = Hour,
                Professional = new ExternalProfessional
                {
                    DocumentType = ProfessionalIdentificationType,
                    DocumentNumber = ProfessionalIdentificationNumber,
                    Name = ProfessionalName
                },
                Service = new Service
                {
                    Name = ServiceName
                },
                Ips = new Ips
                {
                    Code = HeadquarterCode,
                    Name = HeadquarterName
                },
                CanBeCancelled = CanBeCancelled,
                AppointmentTypeToSchedule = AppointmentTypeToSchedule,
                AppointmentPagerIntent = AppointmentPagerType,
                IsInternal = IsInternal
            };
        }
        /// <summary>
        /// Zero, because nothing written is a file descriptor.
        /// </summary>
        public int DescribeContents()
        {
            return 0;
        }


        /// <summary>
        /// The wire layout is the id, the date ticks, the hour, the correlative int, ten strings, a
        /// cancel byte, the schedule type int, the pager string and an internal byte.
        /// </summary>
        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(Id);
            dest.WriteLong(Date.Ticks);
            dest.WriteString(Hour);
            dest.WriteInt(HourCorrelative);
            dest.WriteString(ProfessionalIdentificationType);
            dest.WriteString(ProfessionalIdentificationNumber);
            dest.WriteString(ProfessionalName);
            dest.WriteString(ServiceName);
            dest.WriteString(HeadquarterCode);
            dest.WriteString(HeadquarterName);
            dest.WriteString(PlanName);
            dest.WriteString(Observation);
            dest.WriteString(StatusCode);
            dest.WriteString(PlanCode);
            // Each boolean goes out as one sbyte, 1 for true and 0 for false, and the reader
            // treats only 1 as true.
            dest.WriteByte((sbyte)(CanBeCancelled ? 1 : 0));
            dest.WriteInt((int)AppointmentTypeToSchedule);
            dest.WriteString(AppointmentPagerType);
            dest.WriteByte((sbyte)(IsInternal ? 1 : 0));
        }
    }
}
