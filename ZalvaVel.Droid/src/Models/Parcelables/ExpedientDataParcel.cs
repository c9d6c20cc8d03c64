/*
 * Packs an assistance case record, ExpedientData, into an Android Parcel so it can be handed
 * between screens, then rebuilds it on the other side. The ExpedientData constructor copies the
 * values in. WriteToParcel emits them as strings and doubles in a fixed sequence, the Parcel
 * constructor reads that same sequence, and Unparcel produces a new ExpedientData. Reads are
 * positional, so adding, removing or moving a field in only one of these lists makes every later
 * value land in the wrong field. The date-like values here are strings, so no tick conversion
 * happens.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public class ExpedientDataParcel : Java.Lang.Object, IParcelable
    {
        public readonly string AssistanceId;
        public readonly string Plate;
        public readonly string ServiceId;
        public readonly string ServiceName;
        public readonly string Status;
        public readonly string StatusName;
        public readonly string OriginCityId;
        public readonly string OriginCityName;
        public readonly string OriginAddress;
        public readonly string OriginAddressDetail;
        /// <summary>
        /// The four coordinates are doubles. Every other field in this type is a string, which
        /// Parcel writes and reads back with null preserved.
        /// </summary>
        public readonly double OriginLongitude;
        public readonly double OriginLatitude;
        public readonly string DestinationCityId;
        public readonly string DestinationCityName;
        public readonly string DestinationAddress;
        public readonly string DestinationAddressDetail;
        public readonly double DestinationLongitude;
        public readonly double DestinationLatitude;
        public readonly string TechnicalName;
        public readonly string DateRequest;
        public readonly string DateAppointment;
        public readonly string DateAppointmentMessage;
        public readonly string EstimateDateArrived;
        public readonly string Resource;

        /// <summary>
        /// Exported to Java as the static CREATOR field that Android looks up to rebuild this type
        /// from a Parcel.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<ExpedientDataParcel> GetCreator()
        {
            return new AnonParcelableCreator<ExpedientDataParcel>((parcel) => { return new ExpedientDataParcel(parcel); });
        }

        /// <summary>
        /// A null ExpedientData is rejected with ArgumentNullException. Otherwise all twenty-four
        /// fields are copied from it unchanged.
        /// </summary>
        public ExpedientDataParcel(ExpedientData source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            AssistanceId = source.AssistanceId;
            Plate = source.Plate;
            ServiceId = source.ServiceId;
            ServiceName = source.ServiceName;
            Status = source.Status;
            StatusName = source.StatusName;
            OriginCityId = source.OriginCityId;
            OriginCityName = source.OriginCityName;
            OriginAddress = source.OriginAddress;
            OriginAddressDetail = source.OriginAddressDetail;
            OriginLongitude = source.OriginLongitude;
            OriginLatitude = source.OriginLatitude;
            DestinationCityId = source.DestinationCityId;
            DestinationCityName = source.DestinationCityName;
            DestinationAddress = source.DestinationAddress;
            DestinationAddressDetail = source.DestinationAddressDetail;
            DestinationLongitude = source.DestinationLongitude;
            DestinationLatitude = source.DestinationLatitude;
            TechnicalName = source.TechnicalName;
            DateRequest = source.DateRequest;
            DateAppointment = source.DateAppointment;
            DateAppointmentMessage = source.DateAppointmentMessage;
            EstimateDateArrived = source.EstimateDateArrived;
            Resource = source.Resource;
        }

        /// <summary>
        /// Reads in the exact order of WriteToParcel. That order is six identity and status
        /// strings, then the origin block of four strings and two doubles, then the same shape for
        /// the destination, then six remaining strings.
        /// </summary>
        public ExpedientDataParcel(Parcel source)
        {
            AssistanceId = source.ReadString();
            Plate = source.ReadString();
            ServiceId = source.ReadString();
            ServiceName = source.ReadString();
            Status = source.ReadString();
            StatusName = source.ReadString();
            OriginCityId = source.ReadString();
            OriginCityName = source.ReadString();
            OriginAddress = source.ReadString();
            OriginAddressDetail = source.ReadString();
            // Longitude is read before latitude in both blocks, matching the writer. Reading
            // latitude first would swap the two coordinates of a point.
            OriginLongitude = source.ReadDouble();
            OriginLatitude = source.ReadDouble();
            DestinationCityId = source.ReadString();
            DestinationCityName = source.ReadString();
            DestinationAddress = source.ReadString();
            DestinationAddressDetail = source.ReadString();
            DestinationLongitude = source.ReadDouble();
            DestinationLatitude = source.ReadDouble();
            TechnicalName = source.ReadString();
            DateRequest = source.ReadString();
            DateAppointment = source.ReadString();
            DateAppointmentMessage = source.ReadString();
            EstimateDateArrived = source.ReadString();
            Resource = source.ReadString();
        }

        /// <summary>
        /// Builds a separate ExpedientData from the stored readonly fields, so this parcel stays
        /// unchanged whatever the caller does with the result.
        /// </summary>
        public ExpedientData Unparcel()
        {
            return new ExpedientData()
            {
                AssistanceId = AssistanceId,
				Plate = Plate,
				ServiceId = ServiceId,
				ServiceName = ServiceName,
				Status = Status,
				StatusName = StatusName,
                OriginCityId = OriginCityId,
				OriginCityName = OriginCityName,
				OriginAddress = OriginAddress,
				OriginAddressDetail = OriginAddressDetail,
				OriginLongitude = OriginLongitude,
				OriginLatitude = OriginLatitude,
				DestinationCityId = DestinationCityId,
				DestinationCityName = DestinationCityName,
				DestinationAddress = DestinationAddress,
				DestinationAddressDetail = DestinationAddressDetail,
				DestinationLongitude = DestinationLongitude,
				DestinationLatitude = DestinationLatitude,
				TechnicalName = TechnicalName,
				DateRequest = DateRequest,
				DateAppointment = DateAppointment,
				DateAppointmentMessage = DateAppointmentMessage,
				EstimateDateArrived = EstimateDateArrived,
                Resource = this.Resource
            };
        }
        /// <summary>
        /// No file descriptors are written, so the contents flag is 0.
        /// </summary>
        public int DescribeContents()
        {
            return 0;
        }

        /// <summary>
        /// This order is the wire layout. The Parcel constructor must mirror it call for call,
        /// pairing WriteDouble with ReadDouble and WriteString with ReadString, or the stream goes
        /// out of step.
        /// </summary>
        public void WriteToParcel(Parcel dest, [Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(AssistanceId);
            dest.WriteString(Plate);
            dest.WriteString(ServiceId);
            dest.WriteString(ServiceName);
            dest.WriteString(Status);
            dest.WriteString(StatusName);
            dest.WriteString(OriginCityId);
            dest.WriteString(OriginCityName);
            dest.WriteString(OriginAddress);
            dest.WriteString(OriginAddressDetail);
            // The origin coordinates sit between the origin address detail and the destination
            // city id in the stream.
            dest.WriteDouble(OriginLongitude);
            dest.WriteDouble(OriginLatitude);
            dest.WriteString(DestinationCityId);
            dest.WriteString(DestinationCityName);
            dest.WriteString(DestinationAddress);
            dest.WriteString(DestinationAddressDetail);
            // The destination coordinates follow the destination address detail, in the same
            // layout as the origin block.
            dest.WriteDouble(DestinationLongitude);
            dest.WriteDouble(DestinationLatitude);
            dest.WriteString(TechnicalName);
            dest.WriteString(DateRequest);
            dest.WriteString(DateAppointment);
            dest.WriteString(DateAppointmentMessage);
            dest.WriteString(EstimateDateArrived);
            dest.WriteString(Resource);
        }
    }
}
