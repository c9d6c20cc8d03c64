/*
 * Moves a health contract between Android components as a Parcelable with public settable
 * properties. The HealthContract constructor copies a contract in. WriteToParcel flattens it into
 * eleven strings, three dates as tick counts, three flags as bytes and one final string, and the
 * Parcel constructor reads that exact sequence back. Unparcel rebuilds a HealthContract. Because
 * Parcel reads are positional, any change to the field order must be made in both WriteToParcel
 * and the Parcel constructor.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
    public class ContractParcel : Java.Lang.Object, IParcelable
    {
		public string ProductCode { get; set; }
		public string ProductName { get; set; }
		public string ContractNumber { get; set; }
		public string CodigoRamo { get; set; }
		public string TipoRamo { get; set; }
		public string ContractPlan { get; set; }
		public string ContractPlanDescription { get; set; }
		public string PlanNumber { get; set; }
		public string YnServiceEntitlement { get; set; }
		public string EntitlementDescription { get; set; }
		public string ConsultantName { get; set; }
		public DateTime AntiquityDate { get; set; }
		public DateTime InsuredEffectiveDate { get; set; }
		public DateTime InsuredExpirationDate { get; set; }
		public bool UrgencyAnnex { get; set; }
		public bool ExternalConsultationAnnex { get; set; }
		public bool HomeCareAnnex { get; set; }
		public string DenialCause { get; set; }

		/// <summary>
		/// Exposed to Java as the static CREATOR field that Android requires. Its creator builds
		/// each instance through the Parcel constructor.
		/// </summary>
		[ExportField("CREATOR")]
		public static AnonParcelableCreator<ContractParcel> GetCreator()
		{
			return new AnonParcelableCreator<ContractParcel>((parcel) => { return new ContractParcel(parcel); });
		}

		/// <summary>
		/// Rejects a null HealthContract up front, then copies each property listed here one to
		/// one.
		/// </summary>
		public ContractParcel(HealthContract source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			ProductCode = source.ProductCode;
			ProductName = source.ProductName;
			ContractNumber = source.ContractNumber;
			CodigoRamo = source.CodigoRamo;
			TipoRamo = source.TipoRamo;
			ContractPlan = source.ContractPlan;
			ContractPlanDescription = source.ContractPlanDescription;
			PlanNumber = source.PlanNumber;
			YnServiceEntitlement = source.YnServiceEntitlement;
			EntitlementDescription = source.EntitlementDescription;
			ConsultantName = source.ConsultantName;
			AntiquityDate = source.AntiquityDate;
			InsuredEffectiveDate = source.InsuredEffectiveDate;
			InsuredExpirationDate = source.InsuredExpirationDate;
			UrgencyAnnex = source.UrgencyAnnex;
			ExternalConsultationAnnex = source.ExternalConsultationAnnex;
			HomeCareAnnex = source.HomeCareAnnex;
			DenialCause = source.DenialCause;
		}

		public ContractParcel(Parcel source)
		{
			ProductCode = source.ReadString();
			ProductName = source.ReadString();
			ContractNumber = source.ReadString();
			CodigoRamo = source.ReadString();
			TipoRamo = source.ReadString();
			ContractPlan = source.ReadString();
			ContractPlanDescription = source.ReadString();
			PlanNumber = source.ReadString();
			YnServiceEntitlement = source.ReadString();
			EntitlementDescription = source.ReadString();
			ConsultantName = source.ReadString();
			// Dates come back from raw ticks, so the value matches but DateTimeKind becomes
			// Unspecified. A default DateTime is sent as 0 ticks and read back as
			// DateTime.MinValue.
			AntiquityDate = new DateTime(source.ReadLong());
			InsuredEffectiveDate = new DateTime(source.ReadLong());
			InsuredExpirationDate = new DateTime(source.ReadLong());
			// A flag is true only when its byte is exactly 1. WriteToParcel sends 1 for true and 0
			// for false, so a round trip keeps the value.
			UrgencyAnnex = source.ReadByte() == 1;
			ExternalConsultationAnnex = source.ReadByte() == 1;
			HomeCareAnnex = source.ReadByte() == 1;
			DenialCause = source.ReadString();
		}

		/// <summary>
		/// Returns a new HealthContract filled from these properties, so later edits to this parcel
		/// do not change a contract already returned.
		/// </summary>
		public HealthContract Unparcel()
		{
			return new HealthContract()
			{
				ProductCode = ProductCode,
				ProductName = ProductName,
				ContractNumber = ContractNumber,
				CodigoRamo = CodigoRamo,
				TipoRamo = TipoRamo,
				ContractPlan = ContractPlan,
				ContractPlanDescription = ContractPlanDescription,
				PlanNumber = PlanNumber,
				YnServiceEntitlement = YnServiceEntitlement,
				EntitlementDescription = EntitlementDescription,
				ConsultantName = ConsultantName,
				AntiquityDate = AntiquityDate,
				InsuredEffectiveDate = InsuredEffectiveDate,
				InsuredExpirationDate = InsuredExpirationDate,
				UrgencyAnnex = UrgencyAnnex,
				ExternalConsultationAnnex = ExternalConsultationAnnex,
				HomeCareAnnex = HomeCareAnnex,
				DenialCause = DenialCause
			};
		}

		/// <summary>
		/// Zero means none of the written values is a file descriptor.
		/// </summary>
		public int DescribeContents()
		{
			return 0;
		}

		/// <summary>
		/// DenialCause is written last, after the three flag bytes, and the reader must take it
		/// last too.
		/// </summary>
		public void WriteToParcel(Parcel dest, [Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags)
		{
			dest.WriteString(ProductCode);
			dest.WriteString(ProductName);
			dest.WriteString(ContractNumber);
			dest.WriteString(CodigoRamo);
			dest.WriteString(TipoRamo);
			dest.WriteString(ContractPlan);
			dest.WriteString(ContractPlanDescription);
			dest.WriteString(PlanNumber);
			dest.WriteString(YnServiceEntitlement);
			dest.WriteString(EntitlementDescription);
			dest.WriteString(ConsultantName);
			dest.WriteLong(AntiquityDate.Ticks);
			dest.WriteLong(InsuredEffectiveDate.Ticks);
			dest.WriteLong(InsuredExpirationDate.Ticks);
			// Each bool is narrowed to an sbyte of 1 or 0 for the Parcel byte writer, and the
			// reader compares the byte against 1.
			dest.WriteByte((sbyte)(UrgencyAnnex ? 1 : 0));
			dest.WriteByte((sbyte)(ExternalConsultationAnnex ? 1 : 0));
			dest.WriteByte((sbyte)(HomeCareAnnex ? 1 : 0));
			dest.WriteString(DenialCause);
		}
	}
}
