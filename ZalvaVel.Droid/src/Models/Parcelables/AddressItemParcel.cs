/*
 * Carries an AddressItem across Android Parcels. The AddressItem constructor copies its twelve
 * values into read-only fields. WriteToParcel writes them in a fixed order, and the Parcel
 * constructor reads them back in that same order. Unparcel then builds a new AddressItem from the
 * fields, so one full round trip gives an equal set of values.
 */
using Android.OS;
using Java.Interop;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.CustomComponents.Models;
using System;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public class AddressItemParcel : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// Android looks up a static CREATOR field to rebuild the object. ExportField exposes this
        /// method as that field, and its creator calls the Parcel constructor.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<AddressItemParcel> GetCreator()
        {
            return new AnonParcelableCreator<AddressItemParcel>((parcel) => new AddressItemParcel(parcel));
        }

        /// <summary>
        /// The order of these field declarations does not matter; the read and write order in the
        /// Parcel methods below is the real layout.
        /// </summary>
        public readonly string Id;
        public readonly string Address;
        public readonly string Name;
        public readonly string Indication;
        public readonly double Latitude;
        public readonly double Longitude;
        public readonly string City;
        public readonly string Department;
        public readonly string Country;
        public readonly string PlaceId;
        public readonly string FormatedUndLineLocation;
        public readonly int Type;

        public AddressItemParcel(AddressItem source)
        {
            // A null source fails here instead of on the first property read.
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            Id = source.Id;
            Address = source.Address;
            Name = source.Name;
            Indication = source.Indication;
            Latitude = source.Latitude;
            Longitude = source.Longitude;
            City = source.City;
            Department = source.Department;
            Country = source.Country;
            PlaceId = source.PlaceId;
            FormatedUndLineLocation = source.FormatedUndLineLocation;
            Type = source.Type;
        }

        /// <summary>
        /// Reads must mirror WriteToParcel exactly. Two strings read in the wrong order would swap
        /// their values silently, while a string read where a double was written would corrupt
        /// every later field.
        /// </summary>
        public AddressItemParcel(Parcel source)
        {
            Id = source.ReadString();
            Address = source.ReadString();
            Name = source.ReadString();
            Indication = source.ReadString();
            Latitude = source.ReadDouble();
            Longitude = source.ReadDouble();
            City = source.ReadString();
            Department = source.ReadString();
            Country = source.ReadString();
            PlaceId = source.ReadString();
            FormatedUndLineLocation = source.ReadString();
            Type = source.ReadInt();
        }

        public AddressItem Unparcel()
        {
            return new AddressItem
            {
                Id = Id,
                Address = Address,
                City = City,
                Country = Country,
                Department = Department,
                FormatedUndLineLocation = FormatedUndLineLocation,
                Indication = Indication,
                Latitude = Latitude,
                Longitude = Longitude,
                Name = Name,
                PlaceId = PlaceId,
                Type = Type
            };
        }

        #region Android Parcelable implementation

        /// <summary>
        /// Zero means the parcel holds no file descriptors.
        /// </summary>
        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            // The order is four strings, two doubles, four strings and one int; any change here
            // must also be made in the Parcel constructor.
            dest.WriteString(Id);
            dest.WriteString(Address);
            dest.WriteString(Name);
            dest.WriteString(Indication);
            dest.WriteDouble(Latitude);
            dest.WriteDouble(Longitude);
            dest.WriteString(City);
            dest.WriteString(Department);
            dest.WriteString(Country);
            dest.WriteString(PlaceId);
            dest.WriteString(FormatedUndLineLocation);
            dest.WriteInt(Type);
        }

        #endregion
    }
}
