/*
 * Wraps the coordinates and message of an assistance status response so they can travel inside an
 * Android Parcel, for example in an Intent or Bundle. The Parcel constructor rebuilds an instance
 * by reading the fields back in the order WriteToParcel wrote them.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
	public class AssistanceServiceStatusParcel : Java.Lang.Object, IParcelable
	{
		public readonly double Latitude;
		public readonly double Longitude;
		public readonly string Message;
		[ExportField("CREATOR")]
		public static AnonParcelableCreator<AssistanceServiceStatusParcel> GetCreator()
		{
			return new AnonParcelableCreator<AssistanceServiceStatusParcel>((parcel) => { return new AssistanceServiceStatusParcel(parcel); });
		}

		public AssistanceServiceStatusParcel(AssistanceServiceStatusResponse source)
		{
			if (source == null)
			{
				// A null response is rejected before any field is set.
				throw new ArgumentNullException("source");
			}

			Longitude = source.Longitude;
			Latitude = source.Latitude;
			Message = source.Message;
		}

		public AssistanceServiceStatusParcel(Parcel source)
		{

            // Longitude comes first here and in WriteToParcel, so swapping only one side would
            // exchange the two coordinates.
            Longitude = source.ReadDouble();
            Latitude = source.ReadDouble();
            Message = source.ReadString();
		}
		public int DescribeContents()
		{
			return 0;
		}

		public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags)
		{
            dest.WriteDouble(Longitude);
			dest.WriteDouble(Latitude);
			dest.WriteString(Message);
		}
	}
}
