using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerConfig", DoNotGenerateAcw=true)]
	public partial class PagerConfig : global::Java.Lang.Object {
		/// <summary>
		/// Written in the generated style: the builder the app fills before Pager.SetupWith.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerConfig", typeof (PagerConfig));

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

		protected PagerConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']"
		[global::Android.Runtime.Register ("com/pager/sdk/PagerConfig$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerConfig$Builder", typeof (Builder));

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/constructor[@name='PagerConfig.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Landroid/content/Context;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (context);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='addApiKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("addApiKey", "(Ljava/lang/String;)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder AddApiKey (string apiKey)
			{
				const string __id = "addApiKey.(Ljava/lang/String;)Lcom/pager/sdk/PagerConfig$Builder;";
				IntPtr native_apiKey = JNIEnv.NewString (apiKey);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_apiKey);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_apiKey);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='addUITheme' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.PagerUITheme']]"
			[Register ("addUITheme", "(Lcom/pager/sdk/PagerUITheme;)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder AddUITheme (global::Com.Pager.Sdk.PagerUITheme theme)
			{
				const string __id = "addUITheme.(Lcom/pager/sdk/PagerUITheme;)Lcom/pager/sdk/PagerConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((theme == null) ? IntPtr.Zero : ((global::Java.Lang.Object) theme).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (theme);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/pager/sdk/PagerConfig;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig Build ()
			{
				const string __id = "build.()Lcom/pager/sdk/PagerConfig;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='errorListener' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.Pager.ErrorListener']]"
			[Register ("errorListener", "(Lcom/pager/sdk/Pager$ErrorListener;)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder ErrorListener (global::Com.Pager.Sdk.Pager.IErrorListener listener)
			{
				const string __id = "errorListener.(Lcom/pager/sdk/Pager$ErrorListener;)Lcom/pager/sdk/PagerConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (listener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerConfig.Builder']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='com.pager.sdk.Language']]"
			[Register ("setLanguage", "(Lcom/pager/sdk/Language;)Lcom/pager/sdk/PagerConfig$Builder;", "")]
			public unsafe global::Com.Pager.Sdk.PagerConfig.Builder SetLanguage (global::Com.Pager.Sdk.Language language)
			{
				const string __id = "setLanguage.(Lcom/pager/sdk/Language;)Lcom/pager/sdk/PagerConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (language);
				}
			}
		}
	}
}
