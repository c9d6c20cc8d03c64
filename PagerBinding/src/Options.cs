/*
 * Lets managed code build, configure and read image request options held by the Java classes
 * ImageDownloader$Options and its nested Builder through JNI. Options exposes a scaleDown field
 * directly, plus read-only methods that call the matching Java getters. Builder exposes three int
 * fields and chainable methods, each of which calls the Java method and wraps the returned Java
 * reference as a managed Builder; build() turns the configured Builder into an Options. Each type
 * keeps one static JniPeerMembers that finds fields and methods by JNI name and signature. Builder
 * methods are also tied to lazily created, cached callback delegates, so Java calls can reach
 * managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']"
	[global::Android.Runtime.Register ("com/pager/sdk/ImageDownloader$Options", DoNotGenerateAcw=true)]
	public sealed class ImageDownloaderOptions : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java field scaleDown directly, without calling any Java method.
		/// IsScaleDown below calls isScaleDown() instead.
		/// </summary>
		public bool ScaleDown {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/field[@name='scaleDown']"
			[Register ("scaleDown")]
			get {
				// The lookup key is the field name followed by its JNI type code, with Z meaning
				// boolean. It is resolved against the Java class at run time, so a renamed or
				// retyped Java field is not caught when the C# code is built.
				return _members.InstanceFields.GetBooleanValue ("scaleDown.Z", this);
			}
			[Register ("scaleDown")]
			set {
				_members.InstanceFields.SetValue ("scaleDown.Z", this, value);
			}
		}

		/// <summary>
		/// Returns the JNI class reference held by the shared _members, so the class is looked up
		/// once per type rather than once per call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's static member table, so instance field and
		/// method lookups use ImageDownloader$Options rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base runtime which Java class and managed type this wrapper stands for. It
		/// uses these to tell when an instance is really a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// ownership of the reference it is given or only borrows it.
		/// </summary>
		internal ImageDownloaderOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/constructor[@name='ImageDownloader.Options' and count(parameter)=10 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='com.pager.sdk.Transformation'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='int'] and parameter[9][@type='int'] and parameter[10][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/Integer;Lcom/pager/sdk/Transformation;ZZZIZIIZ)V", "")]
		public unsafe ImageDownloaderOptions (global::Java.Lang.Integer p0, global::Com.Pager.Sdk.ITransformation p1, bool p2, bool p3, bool p4, int p5, bool p6, int p7, int p8, bool p9)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI constructor signature takes, in order, Integer, Transformation, three
			// booleans, int, boolean, two ints and boolean, and returns void. The ten __args
			// entries must follow exactly this order and these types.
			const string __id = "(Ljava/lang/Integer;Lcom/pager/sdk/Transformation;ZZZIZIIZ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [10];
			// A null managed argument is passed as a null Java reference (IntPtr.Zero). Both p0
			// and p1 are object types, so null is allowed here. Their Handle is read through a
			// cast to Java.Lang.Object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The seven primitive parameters are passed by value, with no object reference
			// involved.
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (p7);
			__args [8] = new JniArgumentValue (p8);
			__args [9] = new JniArgumentValue (p9);
			// StartCreateInstance creates the Java object based on the runtime type from
			// GetType(). SetHandle then makes this wrapper own the returned local reference.
			// FinishCreateInstance runs the Java constructor with the same arguments. The handle
			// is set between the two steps so the wrapper is already linked to its Java object
			// while the constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed wrappers of the two object arguments reachable until the JNI call
			// has finished, so their Java references stay valid throughout the call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

		/// <summary>
		/// Holds one member table for the Java class ImageDownloader$Options, shared by all
		/// instances. Builder has its own table for its own Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ImageDownloader$Options", typeof (ImageDownloaderOptions));

		/// <summary>
		/// Calls the Java method isScaleDown() instead of reading the scaleDown field, so it
		/// returns whatever the Java getter computes.
		/// </summary>
		public unsafe bool IsScaleDown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='isScaleDown' and count(parameter)=0]"
			[Register ("isScaleDown", "()Z", "GetIsScaleDownHandler")]
			get {
				// Each method key is the Java method name, a dot, then the JNI signature. Here ()Z
				// means no arguments and a boolean result.
				const string __id = "isScaleDown.()Z";
		
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='centerCrop' and count(parameter)=0]"
		[Register ("centerCrop", "()Z", "")]
		public unsafe bool CenterCrop ()
		{
			const string __id = "centerCrop.()Z";
		
			// The Abstract invoke form dispatches virtually on the Java side. This suits Options,
			// which is sealed here, so no managed override has to be bypassed.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='centerCropGravity' and count(parameter)=0]"
		[Register ("centerCropGravity", "()I", "")]
		public unsafe int CenterCropGravity ()
		{
			// Returns the Java int unchanged. The meaning of the gravity value is defined on the
			// Java side.
			const string __id = "centerCropGravity.()I";
		
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='centerInside' and count(parameter)=0]"
		[Register ("centerInside", "()Z", "")]
		public unsafe bool CenterInside ()
		{
			const string __id = "centerInside.()Z";
		
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='fit' and count(parameter)=0]"
		[Register ("fit", "()Z", "")]
		public unsafe bool Fit ()
		{
			const string __id = "fit.()Z";
		
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='height' and count(parameter)=0]"
		[Register ("height", "()I", "")]
		public unsafe int Height ()
		{
			// Height() and Width() call the Java getters. They return whatever int the Java object
			// holds, with no range check here.
			const string __id = "height.()I";
		
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='placeholder' and count(parameter)=0]"
		[Register ("placeholder", "()Ljava/lang/Integer;", "")]
		public unsafe global::Java.Lang.Integer Placeholder ()
		{
			// The Java return type is a boxed Integer, so the placeholder can be absent: a null
			// Java result arrives as a zero handle, and GetObject turns it into a null managed
			// value.
			const string __id = "placeholder.()Ljava/lang/Integer;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands ownership of the returned local reference to the wrapper,
			// which releases it. Without this the local reference would leak for the rest of the
			// JNI frame.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='transformation' and count(parameter)=0]"
		[Register ("transformation", "()Lcom/pager/sdk/Transformation;", "")]
		public unsafe global::Com.Pager.Sdk.ITransformation Transformation ()
		{
			const string __id = "transformation.()Lcom/pager/sdk/Transformation;";
		
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java object is wrapped so it can be used through the ITransformation interface.
			// A null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ITransformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='useTarget' and count(parameter)=0]"
		[Register ("useTarget", "()Z", "")]
		public unsafe bool UseTarget ()
		{
			const string __id = "useTarget.()Z";
		
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options']/method[@name='width' and count(parameter)=0]"
		[Register ("width", "()I", "")]
		public unsafe int Width ()
		{
			const string __id = "width.()I";
		
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options.Builder']"
		[global::Android.Runtime.Register ("com/pager/sdk/ImageDownloader$Options$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The three int properties read and write the Builder's Java fields directly. Setting
			/// them bypasses the chainable methods such as resize and centerCrop(int), so any logic
			/// in those Java methods does not run.
			/// </summary>
			public int CenterCropGravity {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options.Builder']/field[@name='centerCropGravity']"
				[Register ("centerCropGravity")]
				get {
					return _members.InstanceFields.GetInt32Value ("centerCropGravity.I", this);
				}
				[Register ("centerCropGravity")]
				set {
					_members.InstanceFields.SetValue ("centerCropGravity.I", this, value);
				}
			}

			public int Height {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options.Builder']/field[@name='height']"
				[Register ("height")]
				get {
					return _members.InstanceFields.GetInt32Value ("height.I", this);
				}
				[Register ("height")]
				set {
					_members.InstanceFields.SetValue ("height.I", this, value);
				}
			}

			public int Width {
				// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options.Builder']/field[@name='width']"
				[Register ("width")]
				get {
					return _members.InstanceFields.GetInt32Value ("width.I", this);
				}
				[Register ("width")]
				set {
					_members.InstanceFields.SetValue ("width.I", this, value);
				}
			}

			/// <summary>
			/// Returns the JNI class reference for ImageDownloader$Options$Builder from Builder's
			/// own member table, not from the Options table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Unlike the Options wrapper, this constructor is protected and Builder is not sealed,
			/// so managed subclasses can wrap existing Java Builders and override the virtual
			/// methods below.
			/// </summary>
			protected Builder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='ImageDownloader.Options.Builder']/constructor[@name='ImageDownloader.Options.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when one is already attached, the same check as the
				// Options constructor.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// The no-argument Java constructor ()V is used. There are no arguments to keep
				// alive, so the creation sequence passes null for the argument list.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Builder's member table, keyed by the nested Java class name with its $ separators.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/ImageDownloader$Options$Builder", typeof (ImageDownloaderOptions.Builder));


#pragma warning disable 0169
			/// <summary>
			/// The handler name is listed in the Register attribute on Build. It creates the JNI
			/// callback delegate on first request and stores it in cb_build, so later requests
			/// reuse the same delegate.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point when Java calls build() on an object backed by a managed Builder. It
			/// finds the existing wrapper without taking ownership of native__this, since the Java
			/// caller owns that reference. It then calls the virtual Build, so a managed override
			/// runs, and returns the result as a new local JNI reference; a null result becomes a
			/// zero handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			[Register ("build", "()Lcom/pager/sdk/ImageDownloader$Options;", "GetBuildHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions Build ()
			{
				const string __id = "build.()Lcom/pager/sdk/ImageDownloader$Options;";

				// InvokeVirtualObjectMethod uses Java virtual dispatch for the Builder type
				// itself. For a managed subclass it calls the Java implementation non-virtually,
				// so base.Build() from an override reaches Java instead of looping back into the
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Options reference is adopted with TransferLocalRef, so the new
				// Options wrapper owns and later releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the build() callback delegate, filled on the first call to
			/// GetBuildHandler.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetCenterCropHandler ()
			{
				if (cb_centerCrop == null)
					cb_centerCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CenterCrop);
				return cb_centerCrop;
			}

			static IntPtr n_CenterCrop (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Like n_Build, but forwards to CenterCrop(). The Builder returned by the chain is
				// passed back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.CenterCrop ());
			}
#pragma warning restore 0169

			[Register ("centerCrop", "()Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetCenterCropHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder CenterCrop ()
			{
				const string __id = "centerCrop.()Lcom/pager/sdk/ImageDownloader$Options$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java method returns a Builder, possibly this same object, so the managed
				// call can be chained. The wrapper is looked up or created from the returned
				// handle.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_centerCrop;
#pragma warning disable 0169
			static Delegate GetCenterCrop_IHandler ()
			{
				if (cb_centerCrop_I == null)
					cb_centerCrop_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_CenterCrop_I);
				return cb_centerCrop_I;
			}

			/// <summary>
			/// Handles the int overload of centerCrop. The int passes straight from Java to the
			/// managed method with no conversion.
			/// </summary>
			static IntPtr n_CenterCrop_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CenterCrop (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// This overload has its own JNI signature, (I) plus a Builder result, and so needs its
			/// own handler and cache field, separate from centerCrop().
			/// </summary>
			[Register ("centerCrop", "(I)Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetCenterCrop_IHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder CenterCrop (int p0)
			{
				const string __id = "centerCrop.(I)Lcom/pager/sdk/ImageDownloader$Options$Builder;";
				// A one-slot argument buffer on the stack carries the int. It lives only for the
				// duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_centerCrop_I;
#pragma warning disable 0169
			static Delegate GetCenterInsideHandler ()
			{
				if (cb_centerInside == null)
					cb_centerInside = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CenterInside);
				return cb_centerInside;
			}

			static IntPtr n_CenterInside (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards a Java centerInside() call to the possibly overridden managed
				// CenterInside.
				return JNIEnv.ToLocalJniHandle (__this.CenterInside ());
			}
#pragma warning restore 0169

			[Register ("centerInside", "()Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetCenterInsideHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder CenterInside ()
			{
				const string __id = "centerInside.()Lcom/pager/sdk/ImageDownloader$Options$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_centerInside;
#pragma warning disable 0169
			static Delegate GetFitHandler ()
			{
				if (cb_fit == null)
					cb_fit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Fit);
				return cb_fit;
			}

			static IntPtr n_Fit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards a Java fit() call to the possibly overridden managed Fit.
				return JNIEnv.ToLocalJniHandle (__this.Fit ());
			}
#pragma warning restore 0169

			[Register ("fit", "()Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetFitHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder Fit ()
			{
				const string __id = "fit.()Lcom/pager/sdk/ImageDownloader$Options$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_fit;
#pragma warning disable 0169
			static Delegate GetPlaceholder_Ljava_lang_Integer_Handler ()
			{
				if (cb_placeholder_Ljava_lang_Integer_ == null)
					cb_placeholder_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Placeholder_Ljava_lang_Integer_);
				return cb_placeholder_Ljava_lang_Integer_;
			}

			/// <summary>
			/// The incoming Integer is wrapped with DoNotTransfer because the Java caller still
			/// owns that reference. A null Java argument becomes a null p0.
			/// </summary>
			static IntPtr n_Placeholder_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Placeholder (p0));
			}
#pragma warning restore 0169

			[Register ("placeholder", "(Ljava/lang/Integer;)Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetPlaceholder_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder Placeholder (global::Java.Lang.Integer p0)
			{
				const string __id = "placeholder.(Ljava/lang/Integer;)Lcom/pager/sdk/ImageDownloader$Options$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null placeholder is passed to Java as a null Integer reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps p0's wrapper alive until the result has been wrapped, so its Java
				// reference cannot be released during the call.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			static Delegate cb_placeholder_Ljava_lang_Integer_;
#pragma warning disable 0169
			static Delegate GetResize_IIHandler ()
			{
				if (cb_resize_II == null)
					cb_resize_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_Resize_II);
				return cb_resize_II;
			}

			static IntPtr n_Resize_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Both ints are forwarded in the same order Java passed them.
				return JNIEnv.ToLocalJniHandle (__this.Resize (p0, p1));
			}
#pragma warning restore 0169

			[Register ("resize", "(II)Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetResize_IIHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder Resize (int p0, int p1)
			{
				const string __id = "resize.(II)Lcom/pager/sdk/ImageDownloader$Options$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The first int goes in slot 0 and the second in slot 1, matching the (II) order
				// in the JNI signature.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_resize_II;
#pragma warning disable 0169
			static Delegate GetScaleDownHandler ()
			{
				if (cb_scaleDown == null)
					cb_scaleDown = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ScaleDown);
				return cb_scaleDown;
			}

			static IntPtr n_ScaleDown (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards a Java scaleDown() call to the managed ScaleDown method.
				return JNIEnv.ToLocalJniHandle (__this.ScaleDown ());
			}
#pragma warning restore 0169

			[Register ("scaleDown", "()Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetScaleDownHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder ScaleDown ()
			{
				const string __id = "scaleDown.()Lcom/pager/sdk/ImageDownloader$Options$Builder;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_scaleDown;
#pragma warning disable 0169
			static Delegate GetTransformation_Lcom_pager_sdk_Transformation_Handler ()
			{
				if (cb_transformation_Lcom_pager_sdk_Transformation_ == null)
					cb_transformation_Lcom_pager_sdk_Transformation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transformation_Lcom_pager_sdk_Transformation_);
				return cb_transformation_Lcom_pager_sdk_Transformation_;
			}

			static IntPtr n_Transformation_Lcom_pager_sdk_Transformation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java Transformation argument is wrapped for the ITransformation interface
				// without taking ownership. Null stays null.
				global::Com.Pager.Sdk.ITransformation p0 = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ITransformation> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Transformation (p0));
			}
#pragma warning restore 0169

			[Register ("transformation", "(Lcom/pager/sdk/Transformation;)Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetTransformation_Lcom_pager_sdk_Transformation_Handler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder Transformation (global::Com.Pager.Sdk.ITransformation p0)
			{
				const string __id = "transformation.(Lcom/pager/sdk/Transformation;)Lcom/pager/sdk/ImageDownloader$Options$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null p0 must be a Java.Lang.Object to supply a Handle. An ITransformation
				// implementation that does not derive from it makes this cast throw
				// InvalidCastException before any Java call is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __ret = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the transformation's wrapper reachable until after the JNI call and the
				// wrapping of the result.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			static Delegate cb_transformation_Lcom_pager_sdk_Transformation_;
#pragma warning disable 0169
			static Delegate GetUseTargetHandler ()
			{
				if (cb_useTarget == null)
					cb_useTarget = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_UseTarget);
				return cb_useTarget;
			}

			static IntPtr n_UseTarget (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Pager.Sdk.ImageDownloaderOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards a Java useTarget() call to the possibly overridden managed UseTarget.
				return JNIEnv.ToLocalJniHandle (__this.UseTarget ());
			}
#pragma warning restore 0169

			[Register ("useTarget", "()Lcom/pager/sdk/ImageDownloader$Options$Builder;", "GetUseTargetHandler")]
			public virtual unsafe global::Com.Pager.Sdk.ImageDownloaderOptions.Builder UseTarget ()
			{
				const string __id = "useTarget.()Lcom/pager/sdk/ImageDownloader$Options$Builder;";

				// Calls Java useTarget() and returns the Builder from the chain, wrapped with
				// ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.ImageDownloaderOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_useTarget;
		}
	}
}
