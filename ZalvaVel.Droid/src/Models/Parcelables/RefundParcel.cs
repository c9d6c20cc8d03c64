/*
 * Parcelable wrapper that copies refund request values from a RefundModel and writes them to an
 * Android Parcel. The values are the supplier, the invoice, the attention date as ticks, the
 * invoice value as a double, the service type and the policy number. The Parcel constructor reads
 * those six values back in the same order.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public class RefundParcel : Java.Lang.Object, IParcelable
    {
        private string Supplier;
        private string Invoice;
        private DateTime DateAttention;
        private decimal InvoiceValue;
        private string ServiceType;
        private string PolicyNumber;
        private TherapyModel Therapy;
        private const int zero = 0;




        [ExportField("CREATOR")]
        public static AnonParcelableCreator<RefundParcel> GetCreator()
        {
            return new AnonParcelableCreator<RefundParcel>((parcel) => { return new RefundParcel(parcel); });
        }

        /// <summary>
        /// A null source throws ArgumentNullException before any field is set.
        /// </summary>
        public RefundParcel(RefundModel source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            Supplier = source.Supplier;
            Invoice = source.Invoice;
            DateAttention = source.DateAttention;
            InvoiceValue = source.InvoiceValue;
            ServiceType = source.ServiceType;
            PolicyNumber = source.PolicyNumber;
            Therapy = source.Therapy;
        }

        public RefundParcel(Parcel source)
        {
            Supplier = source.ReadString();
            Invoice = source.ReadString();
            // The attention date is rebuilt from ticks, with DateTimeKind Unspecified.
            DateAttention = new DateTime(source.ReadLong());
            // InvoiceValue is carried as a double, so the decimal is converted in both directions.
            // A value such as 12.5 round-trips exactly, while digits beyond double precision are
            // rounded.
            InvoiceValue = (decimal)source.ReadDouble();
            ServiceType = source.ReadString();
            PolicyNumber = source.ReadString();
        }

        public int DescribeContents()
        {
            return 0;
        }

        public void WriteToParcel(Parcel dest, [Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags)
        {
            dest.WriteString(Supplier);
            dest.WriteString(Invoice);
            dest.WriteLong(DateAttention.Ticks);
            dest.WriteDouble((double)InvoiceValue);
            dest.WriteString(ServiceType);
            dest.WriteString(PolicyNumber);
        }
    }
}
