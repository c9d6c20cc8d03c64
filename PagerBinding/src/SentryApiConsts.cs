/*
 * Exposes the Java class com/pager/sdk/SentryApi to managed code, mainly for its static field
 * UNUSED, which reads back as an ISentryApi. SentryApiConsts is an obsolete alias that can only be
 * named, not constructed.
 */
namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='SentryApi']"
	[global::Android.Runtime.Register ("com/pager/sdk/SentryApi", DoNotGenerateAcw=true)]
	public abstract class SentryApi : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/pager/sdk/SentryApi", typeof (SentryApi));

		/// <summary>
		/// Internal, so only this assembly can construct or derive from SentryApi.
		/// </summary>
		internal SentryApi ()
		{}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='SentryApi']/field[@name='UNUSED']"
		[global::Android.Runtime.Register ("UNUSED")]
		public static global::Com.Pager.Sdk.ISentryApi Unused {
			get {
				// Each read fetches the static field again by name and type descriptor.
				// TransferLocalRef lets the returned wrapper take over the local reference that
				// the read produced.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ISentryApi> (_members.StaticFields.GetObjectValue ("UNUSED.Lcom/pager/sdk/SentryApi;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='SentryApi']"
	[global::Android.Runtime.Register ("com/pager/sdk/SentryApi", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'SentryApi' type. This type will be removed in a future release.")]
	public abstract class SentryApiConsts : global::Com.Pager.Sdk.SentryApi {

		/// <summary>
		/// A private constructor, so no other type can create or derive from this alias.
		/// </summary>
		private SentryApiConsts ()
		{}
	}
}
