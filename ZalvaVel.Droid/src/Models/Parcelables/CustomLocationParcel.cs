/*
 * Carries a CustomLocation through an Android Parcel as two doubles, latitude first and then
 * longitude. WriteToParcel writes them in that order, and the Parcel constructor reads them back
 * the same way. Unparcel rebuilds the value with the CustomLocation constructor.
 */
using System;
using Java.Interop;
using Android.OS;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public class CustomLocationParcel : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// ExportField exposes this as the CREATOR field that Android uses to unparcel.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<CustomLocationParcel> GetCreator()
        {
            return new AnonParcelableCreator<CustomLocationParcel>((parcel) => new CustomLocationParcel(parcel));
        }

        public readonly double Latitude;
        public readonly double Longitude;

        public CustomLocationParcel(CustomLocation source)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            Latitude = source.Latitude;
            Longitude = source.Longitude;
        }

        public CustomLocationParcel(Parcel source)
        {
            // Latitude must be read first; swapping the two reads would mirror the point without
            // raising any error.
            Latitude = source.ReadDouble();
            Longitude = source.ReadDouble();
        }

        public CustomLocation Unparcel()
        {
            return new CustomLocation(Latitude, Longitude);
        }

        #region Android Parcelable implementation

        /// <summary>
        /// Zero means there are no file descriptors.
        /// </summary>
        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteDouble(Latitude);
            dest.WriteDouble(Longitude);
        }

        #endregion
    }
}
