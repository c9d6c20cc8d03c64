/*
 * Passes an online inspection image entry between Android components as a Parcelable.
 * WriteToParcel and the Parcel constructor share one fixed sequence: the file type as an int,
 * three strings, then the loaded flag as one byte. UnParcel turns the stored values back into a
 * BaseInspectionFile.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public class OnlineInspectionImagesParcel : Java.Lang.Object, IParcelable
    {
        public readonly OnlineInspectionFileType FileType;
        public readonly string Base64File;
        public readonly string Title;
        public readonly string DefaultImage;
        public readonly bool IsLoadedImage;

        [ExportField("CREATOR")]
        public static AnonParcelableCreator<OnlineInspectionImagesParcel> GetCreator()
        {
            return new AnonParcelableCreator<OnlineInspectionImagesParcel>((parcel) => { return new OnlineInspectionImagesParcel(parcel); });
        }

        /// <summary>
        /// There is no null check here, so a null file throws NullReferenceException on the first
        /// property access.
        /// </summary>
        public OnlineInspectionImagesParcel(BaseInspectionFile file)
        {
            FileType = file.FileType;
            Title = file.Title;
            DefaultImage = file.DefaultImage;
            IsLoadedImage = file.IsLoadedImage;
        }

        public OnlineInspectionImagesParcel(Parcel source)
        {
            // The enum travels as its underlying int and is cast back without checking that the
            // value is defined.
            FileType = (OnlineInspectionFileType)source.ReadInt();
            Base64File = source.ReadString();
            Title = source.ReadString();
            DefaultImage = source.ReadString();
            // Only a byte of exactly 1 reads as true, matching the 1 or 0 that WriteToParcel
            // sends.
            IsLoadedImage = source.ReadByte() == 1;
        }

        public int DescribeContents()
        {
            return 0;
        }

        /// <summary>
        /// Builds a new BaseInspectionFile from the stored type, title, default image and loaded
        /// flag.
        /// </summary>
        public BaseInspectionFile UnParcel()
        {
            return new BaseInspectionFile()
            {
                DefaultImage = DefaultImage,
                FileType = FileType,
                IsLoadedImage = IsLoadedImage,
                Title = Title
            };
        }

        public void WriteToParcel(Parcel dest, [Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteInt((int)FileType);
            dest.WriteString(Base64File);
            dest.WriteString(Title);
            dest.WriteString(DefaultImage);
            dest.WriteByte((sbyte)(IsLoadedImage ? 1 : 0));
        }
    }
}
