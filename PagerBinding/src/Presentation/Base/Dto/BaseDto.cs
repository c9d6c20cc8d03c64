using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk.Presentation.Base.Dto {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk.presentation.base.dto']/class[@name='BaseDto']"
	[global::Android.Runtime.Register ("com/pager/sdk/presentation/base/dto/BaseDto", DoNotGenerateAcw=true)]
	public partial class BaseDto : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the app imports this package (PagerSdkManager.cs) and uses none of its members, so no member is bound.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/presentation/base/dto/BaseDto", typeof (BaseDto));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseDto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
