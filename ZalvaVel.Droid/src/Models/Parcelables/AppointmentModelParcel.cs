/*
 * Carries an AppointmentModel across Android Parcels by turning each nested object into a JSON
 * string. The AppointmentModel constructor serializes Member, AppointmentType, Service,
 * Headquarter, Professional and City with Json.NET and keeps Date as it is. WriteToParcel writes
 * the six strings and then the date as ticks, and the Parcel constructor reads them in that same
 * order. Unparcel deserializes each string back to its model type, so the nested types must
 * round-trip through Json.NET.
 */
using Android.OS;
using Java.Interop;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Droid.CustomComponents.Models;
using System;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public partial class AppointmentModelParcel : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// ExportField publishes this as the static CREATOR that Android uses to rebuild the object
        /// from a Parcel.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<AppointmentModelParcel> GetCreator()
        {
            return new AnonParcelableCreator<AppointmentModelParcel>((parcel) => new AppointmentModelParcel(parcel));
        }

        public readonly string Member;
        public readonly string AppointmentType;
        public readonly string Service;
        public readonly string Headquarter;
        public readonly string Professional;
        public readonly DateTime Date;
        public readonly string City;

        public AppointmentModelParcel(AppointmentModel source)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            // A null member serializes to the JSON text null, and Unparcel turns that back into
            // null.
            Member = JsonConvert.SerializeObject(source.Member);
            AppointmentType = JsonConvert.SerializeObject(source.AppointmentType);
            Service = JsonConvert.SerializeObject(source.Service);
            Headquarter = JsonConvert.SerializeObject(source.Headquarter);
            Professional = JsonConvert.SerializeObject(source.Professional);
            City = JsonConvert.SerializeObject(source.City);
            Date = source.Date;
        }

        public AppointmentModelParcel(Parcel source)
        {
            Member = source.ReadString();
            AppointmentType = source.ReadString();
            Service = source.ReadString();
            Headquarter = source.ReadString();
            Professional = source.ReadString();
            City = source.ReadString();
            // Only the ticks are stored, so the rebuilt Date has DateTimeKind.Unspecified whatever
            // its original Kind was.
            Date = new DateTime(source.ReadLong());
        }

        public AppointmentModel Unparcel()
        {
            // Each string is parsed here and not when the parcel is read, so malformed JSON shows
            // up as an exception from Unparcel.
            return new AppointmentModel
            {
                Member = JsonConvert.DeserializeObject<HealthMember>(Member),
                AppointmentType = JsonConvert.DeserializeObject<AppointmentType>(AppointmentType),
                Service = JsonConvert.DeserializeObject<Service>(Service),
                Headquarter = JsonConvert.DeserializeObject<Headquarter>(Headquarter),
                Professional = JsonConvert.DeserializeObject<Professional>(Professional),
                City = JsonConvert.DeserializeObject<CityModel>(City),
                Date = Date
            };
        }

        #region Android Parcelable implementation

        public int DescribeContents()
        {
            return 0;
        }

        /// <summary>
        /// City is written after Professional, here and in the Parcel constructor, even though the
        /// Date field sits between them in the declarations.
        /// </summary>
        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(Member);
            dest.WriteString(AppointmentType);
            dest.WriteString(Service);
            dest.WriteString(Headquarter);
            dest.WriteString(Professional);
            dest.WriteString(City);
            dest.WriteLong(Date.Ticks);
        }
        #endregion
    }
}
