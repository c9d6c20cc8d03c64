using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RequestHandler']"
	[global::Android.Runtime.Register ("com/pager/sdk/RequestHandler", DoNotGenerateAcw=true)]
	public partial class RequestHandler : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the two methods the request handlers override, and the Result they return.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RequestHandler", typeof (RequestHandler));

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

		protected RequestHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RequestHandler']/method[@name='canHandleRequest' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PicassoRequest']]"
		[Register ("canHandleRequest", "(Lcom/pager/sdk/PicassoRequest;)Z", "")]
		public virtual unsafe bool CanHandleRequest (global::Com.Pager.Sdk.PicassoRequest request)
		{
			const string __id = "canHandleRequest.(Lcom/pager/sdk/PicassoRequest;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='RequestHandler']/method[@name='load' and count(parameter)=2 and parameter[1][@type='com.pager.sdk.PicassoRequest'] and parameter[2][@type='int']]"
		[Register ("load", "(Lcom/pager/sdk/PicassoRequest;I)Lcom/pager/sdk/RequestHandler$Result;", "")]
		public virtual unsafe global::Com.Pager.Sdk.RequestHandler.Result Load (global::Com.Pager.Sdk.PicassoRequest request, int networkPolicy)
		{
			const string __id = "load.(Lcom/pager/sdk/PicassoRequest;I)Lcom/pager/sdk/RequestHandler$Result;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue (networkPolicy);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.RequestHandler.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='RequestHandler.Result']"
		[global::Android.Runtime.Register ("com/pager/sdk/RequestHandler$Result", DoNotGenerateAcw=true)]
		public sealed partial class Result : global::Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/RequestHandler$Result", typeof (Result));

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

			internal Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
