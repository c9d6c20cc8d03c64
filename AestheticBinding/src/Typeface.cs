/*
 * Binds a Java class that carries three string constants and a public no-argument constructor,
 * plus a nested Companion class with only peer plumbing. Callers read the constants as C# const
 * fields without any JNI call. Constructing an instance goes through the shared _members table to
 * create the matching Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Pager.Sdk {
	[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/Typeface", DoNotGenerateAcw=true)]
	public sealed class Typeface : global::Java.Lang.Object {
		internal static new IntPtr java_class_handle {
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

		internal Typeface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/pager/sdk/Typeface", typeof (Typeface));

		/// <summary>
		/// C# copies const values into every calling assembly at compile time, so if the Java
		/// field's value changes, these strings and their callers must be rebuilt to match.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("HEADING_FONT")]
		public const string HeadingFont = "headingTypeface";

		[global::Android.Runtime.RegisterAttribute ("REGULAR_FONT")]
		public const string RegularFont = "regularTypeface";

		[global::Android.Runtime.RegisterAttribute ("TITLE_FONT")]
		public const string TitleFont = "titleTypeface";
		/// <summary>
		/// Companion has only the internal wrapping constructor and its own _members, so it can
		/// wrap an existing Java object but exposes no operations.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/pager/sdk/Typeface$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new IntPtr java_class_handle {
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal static readonly new JniPeerMembers _members =  new XAPeerMembers ("com/pager/sdk/Typeface$Companion", typeof (Companion));

		} // class Companion

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Typeface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle zero; a non-zero Handle here means the runtime is
			// already wrapping an existing Java object, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance yields the new Java object's reference for the ()V signature,
			// and SetHandle takes ownership of that local reference. FinishCreateInstance then
			// completes construction, so this order must hold, since it acts on the handle set
			// here.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	} // class Typeface
}
