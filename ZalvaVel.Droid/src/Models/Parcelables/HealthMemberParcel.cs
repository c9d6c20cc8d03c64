/*
 * Lets a health plan member travel between Android components as a Parcelable. The HealthMember
 * constructor copies values in, and WriteToParcel writes six strings followed by the product list.
 * The Parcel constructor reads them back in that order, and Unparcel builds a fresh HealthMember.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Droid.CustomComponents.Models;

namespace ZalvaVel.Droid.Models.Parcelables
{
	public class HealthMemberParcel : Java.Lang.Object, IParcelable

	{
		public readonly string Name;
		public readonly string LastName;
		public readonly string DocumentType;
		public readonly string DocumentNumber;
		public readonly string BirthDate;
		public readonly string Gender;
		public readonly string Relation;
		public readonly IList<string> Products;

		[ExportField("CREATOR")]
		public static AnonParcelableCreator<HealthMemberParcel> GetCreator()
		{
			return new AnonParcelableCreator<HealthMemberParcel>((parcel) => { return new HealthMemberParcel(parcel); });
		}

		public HealthMemberParcel(HealthMember source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			Name = source.Name;
			LastName = source.LastName;
			DocumentType = source.DocumentType;
			DocumentNumber = source.DocumentNumber;
			BirthDate = source.BirthDate;
			Gender = source.Gender;
			// The source list is kept by reference, not copied, so later changes to it show
			// through this object until it is parceled.
			Products = source.Products;
		}

		/// <summary>
		/// Reads the six strings and the products in the same order WriteToParcel writes them.
		/// </summary>
		public HealthMemberParcel(Parcel source)
		{
			Name = source.ReadString();
			LastName = source.ReadString();
			DocumentType = source.ReadString();
			DocumentNumber = source.ReadString();
			BirthDate = source.ReadString();
			Gender = source.ReadString();
			// A null list written by WriteStringList comes back as null here.
			Products = source.CreateStringArrayList();
		}

		/// <summary>
		/// Products?.ToList() keeps a null list null and otherwise copies it into a new List, so
		/// the returned member does not share this parcel's list.
		/// </summary>
		public HealthMember Unparcel()
		{
			return new HealthMember()
			{
				Name = Name,
				LastName = LastName,
				DocumentType = DocumentType,
				DocumentNumber = DocumentNumber,
				BirthDate = BirthDate,
				Gender = Gender,
				Products = Products?.ToList()
			};
		}
		/// <summary>
		/// No file descriptors are written, so this returns 0.
		/// </summary>
		public int DescribeContents()
		{
			return 0;
		}

		public void WriteToParcel(Parcel dest, [Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags)
		{
			dest.WriteString(Name);
			dest.WriteString(LastName);
			dest.WriteString(DocumentType);
			dest.WriteString(DocumentNumber);
			dest.WriteString(BirthDate);
			dest.WriteString(Gender);
			dest.WriteStringList(Products);
		}
	}
}
