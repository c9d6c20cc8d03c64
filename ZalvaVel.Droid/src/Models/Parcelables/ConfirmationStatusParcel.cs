/*
 * Carries a ConfirmationStatus across Android Parcels. The ConfirmationStatus constructor copies
 * its twelve values. WriteToParcel writes them in declaration order, and the Parcel constructor
 * reads them back in that same order. Unparcel rebuilds a ConfirmationStatus from the fields.
 */
using System;
using Java.Interop;
using Android.OS;
using ZalvaVel.Droid.CustomComponents.Models;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public class ConfirmationStatusParcel : Java.Lang.Object, IParcelable
    {
        /// <summary>
        /// ExportField makes this the static CREATOR that Android needs to recreate instances from
        /// a Parcel.
        /// </summary>
        [ExportField("CREATOR")]
        public static AnonParcelableCreator<ConfirmationStatusParcel> GetCreator()
        {
            return new AnonParcelableCreator<ConfirmationStatusParcel>((parcel) => new ConfirmationStatusParcel(parcel));
        }

        /// <summary>
        /// Stored as an int and written first, with WriteInt.
        /// </summary>
        public readonly int ImageResource;

        public readonly string Title;

        public readonly string Message;

        public readonly string PosstiveButtonTitle;

        public readonly string NegativeButtonTitle;

        /// <summary>
        /// Strings pass through unchanged; a null string is written as null and read back as null
        /// by Parcel.
        /// </summary>
        public readonly string OnNegativeButton;

        public readonly string NextActivity;

        public readonly string ReturnActivity;

        public readonly bool DisableBackPressed;

        public readonly string MenuItemSerialized;

        public readonly string EventLabel;

        public readonly string ToolbarTitle;


        public ConfirmationStatusParcel(ConfirmationStatus source)
        {
            // A null source throws here instead of producing a parcel with empty fields.
            if (source == null)
                throw new ArgumentNullException(nameof(source));

            ImageResource = source.ImageResource;
            Title = source.Title;
            Message = source.Message;
            PosstiveButtonTitle = source.PosstiveButtonTitle;
            NegativeButtonTitle = source.NegativeButtonTitle;
            OnNegativeButton = source.OnNegativeButton;
            NextActivity = source.NextActivity;
            ReturnActivity = source.ReturnActivity;
            DisableBackPressed = source.DisableBackPressed;
            MenuItemSerialized = source.MenuItemSerialized;
            EventLabel = source.EventLabel;
            ToolbarTitle = source.ToolbarTitle;
        }

        public ConfirmationStatusParcel(Parcel source)
        {
            ImageResource = source.ReadInt();
            Title = source.ReadString();
            Message = source.ReadString();
            PosstiveButtonTitle = source.ReadString();
            NegativeButtonTitle = source.ReadString();
            OnNegativeButton = source.ReadString();
            NextActivity = source.ReadString();
            ReturnActivity = source.ReadString();
            // The bool was written as one byte, 1 or 0, so any nonzero byte reads back as true.
            DisableBackPressed = source.ReadByte() != 0;
            MenuItemSerialized = source.ReadString();
            EventLabel = source.ReadString();
            ToolbarTitle = source.ReadString();
        }

        public ConfirmationStatus Unparcel()
        {
            return new ConfirmationStatus
            {
                ImageResource = ImageResource,
                Title = Title,
                Message = Message,
                PosstiveButtonTitle = PosstiveButtonTitle,
                NegativeButtonTitle = NegativeButtonTitle,
                OnNegativeButton = OnNegativeButton,
                NextActivity = NextActivity,
                ReturnActivity = ReturnActivity,
                DisableBackPressed = DisableBackPressed,
                MenuItemSerialized = MenuItemSerialized,
                EventLabel = EventLabel,
                ToolbarTitle = ToolbarTitle
            };
        }

        #region Android Parcelable implementation

        /// <summary>
        /// Zero means no file descriptors are in the parcel.
        /// </summary>
        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteInt(ImageResource);
            dest.WriteString(Title);
            dest.WriteString(Message);
            dest.WriteString(PosstiveButtonTitle);
            dest.WriteString(NegativeButtonTitle);
            dest.WriteString(OnNegativeButton);
            dest.WriteString(NextActivity);
            dest.WriteString(ReturnActivity);
            // The flag goes out as a single sbyte, 1 for true and 0 for false, to match ReadByte
            // in the Parcel constructor. It sits between ReturnActivity and MenuItemSerialized on
            // both sides.
            dest.WriteByte((sbyte)(DisableBackPressed ? 1 : 0));
            dest.WriteString(MenuItemSerialized);
            dest.WriteString(EventLabel);
            dest.WriteString(ToolbarTitle);
        }

        #endregion
    }
}
