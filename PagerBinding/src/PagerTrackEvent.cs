/*
 * Exposes the Java enum com.pager.sdk.PagerTrackEvent to C# over JNI: each static property reads
 * one enum constant out of the Java class, and the instance members read or write the Java fields
 * message and page or call Java methods on the bound object. Every lookup goes through class_ref,
 * which comes from the shared _members table, and each JNI field ID is looked up only on first use
 * and then kept in its own static IntPtr. References that JNI hands back are passed to GetObject,
 * GetString or GetArray with TransferLocalRef, so the wrapper code takes them over. Local
 * references that this code creates itself are freed in finally blocks. The constructors build the
 * Java object in three steps: StartCreateInstance, then SetHandle, then FinishCreateInstance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Pager.Sdk {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']"
	[global::Android.Runtime.Register ("com/pager/sdk/PagerTrackEvent", DoNotGenerateAcw=true)]
	public sealed class PagerTrackEvent : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI static field ID for the Java constant APPOINTMENTS_FRAGMENT_EVENT_EMPTY. It
		/// starts as IntPtr.Zero through default static initialization, and that zero is the
		/// sentinel meaning "not looked up yet".
		/// </summary>
		static IntPtr APPOINTMENTS_FRAGMENT_EVENT_EMPTY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENTS_FRAGMENT_EVENT_EMPTY']"
		[Register ("APPOINTMENTS_FRAGMENT_EVENT_EMPTY")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentsFragmentEventEmpty {
			// Nothing but the field ID is cached on the managed side, so each read makes a fresh
			// JNI call to the Java static field.
			get {
				// The first read costs two JNI calls (GetStaticFieldID, then GetStaticObjectField)
				// and every later read costs one. The check takes no lock, so two threads may both
				// perform the lookup, but each stores a valid ID for the same field, and either
				// one works.
				if (APPOINTMENTS_FRAGMENT_EVENT_EMPTY_jfieldId == IntPtr.Zero)
					APPOINTMENTS_FRAGMENT_EVENT_EMPTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENTS_FRAGMENT_EVENT_EMPTY", "Lcom/pager/sdk/PagerTrackEvent;");
				// Static fields belong to the class, so the read is made on class_ref rather than
				// on an instance handle. The result is a new JNI local reference that is valid
				// only in the current JNI frame.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENTS_FRAGMENT_EVENT_EMPTY_jfieldId);
				// TransferLocalRef passes ownership of __ret to the wrapper code, which releases
				// it, so __ret must not be deleted here or used after this line.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENTS_FRAGMENT_EVENT_ERROR. The lookup goes by the string
		/// passed to GetStaticFieldID, not by the C# property name, so renaming the property does
		/// not change which Java field is read.
		/// </summary>
		static IntPtr APPOINTMENTS_FRAGMENT_EVENT_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENTS_FRAGMENT_EVENT_ERROR']"
		[Register ("APPOINTMENTS_FRAGMENT_EVENT_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentsFragmentEventError {
			get {
				// The descriptor Lcom/pager/sdk/PagerTrackEvent; is the JNI type signature of the
				// field. A wrong name or descriptor fails only when this line runs, as a Java
				// field-lookup error, not when the project is built.
				if (APPOINTMENTS_FRAGMENT_EVENT_ERROR_jfieldId == IntPtr.Zero)
					APPOINTMENTS_FRAGMENT_EVENT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENTS_FRAGMENT_EVENT_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENTS_FRAGMENT_EVENT_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENTS_FRAGMENT_EVENT_INIT. A JNI field ID stays valid while
		/// its class stays loaded, which is why one static value is enough for the life of the
		/// process.
		/// </summary>
		static IntPtr APPOINTMENTS_FRAGMENT_EVENT_INIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENTS_FRAGMENT_EVENT_INIT']"
		[Register ("APPOINTMENTS_FRAGMENT_EVENT_INIT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentsFragmentEventInit {
			get {
				if (APPOINTMENTS_FRAGMENT_EVENT_INIT_jfieldId == IntPtr.Zero)
					APPOINTMENTS_FRAGMENT_EVENT_INIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENTS_FRAGMENT_EVENT_INIT", "Lcom/pager/sdk/PagerTrackEvent;");
				// Because __ret comes from a static enum field, repeated reads give references to
				// the same Java constant object. Only the managed wrapper around it is looked up
				// or made again on each call.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENTS_FRAGMENT_EVENT_INIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENTS_FRAGMENT_EVENT_SELECTED. Each cache slot belongs to
		/// exactly one property, so looking up one constant never fills another constant's slot.
		/// </summary>
		static IntPtr APPOINTMENTS_FRAGMENT_EVENT_SELECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENTS_FRAGMENT_EVENT_SELECTED']"
		[Register ("APPOINTMENTS_FRAGMENT_EVENT_SELECTED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentsFragmentEventSelected {
			get {
				if (APPOINTMENTS_FRAGMENT_EVENT_SELECTED_jfieldId == IntPtr.Zero)
					APPOINTMENTS_FRAGMENT_EVENT_SELECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENTS_FRAGMENT_EVENT_SELECTED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENTS_FRAGMENT_EVENT_SELECTED_jfieldId);
				// The generic argument fixes the managed type of the result, so the Java reference
				// read here comes back as a PagerTrackEvent wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENTS_FRAGMENT_EVENT_SUCCESS, the last constant that uses the
		/// plural APPOINTMENTS_FRAGMENT prefix.
		/// </summary>
		static IntPtr APPOINTMENTS_FRAGMENT_EVENT_SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENTS_FRAGMENT_EVENT_SUCCESS']"
		[Register ("APPOINTMENTS_FRAGMENT_EVENT_SUCCESS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentsFragmentEventSuccess {
			get {
				if (APPOINTMENTS_FRAGMENT_EVENT_SUCCESS_jfieldId == IntPtr.Zero)
					APPOINTMENTS_FRAGMENT_EVENT_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENTS_FRAGMENT_EVENT_SUCCESS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENTS_FRAGMENT_EVENT_SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL. Its prefix is the singular
		/// APPOINTMENT, unlike the group above, and the lookup string must keep that spelling
		/// exactly.
		/// </summary>
		static IntPtr APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL']"
		[Register ("APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentDetailActivityEventCancel {
			get {
				if (APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL_jfieldId == IntPtr.Zero)
					APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL", "Lcom/pager/sdk/PagerTrackEvent;");
				// Same shape as the static reads above: the result is a local reference, turned
				// into a wrapper at once and never stored.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENT_DETAIL_ACTIVITY_EVENT_CANCEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY. It is a separate Java
		/// constant from CHAT_HISTORY_CHAT_SELECTED further down, and each has its own slot.
		/// </summary>
		static IntPtr APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY']"
		[Register ("APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentDetailActivityEventChatHistory {
			get {
				if (APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY_jfieldId == IntPtr.Zero)
					APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENT_DETAIL_ACTIVITY_EVENT_CHAT_HISTORY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE, a different Java constant
		/// from TAP_CLOSE, which has its own slot and getter.
		/// </summary>
		static IntPtr APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE']"
		[Register ("APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentDetailActivityEventClose {
			get {
				// The same lazy lookup as the other getters: once it has succeeded it is never
				// repeated, because the slot is never reset to IntPtr.Zero.
				if (APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE_jfieldId == IntPtr.Zero)
					APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENT_DETAIL_ACTIVITY_EVENT_CLOSE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT. The Register attribute on the
		/// property carries the same Java name, which ties the C# property to its Java field.
		/// </summary>
		static IntPtr APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT']"
		[Register ("APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentDetailActivityEventInit {
			get {
				if (APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT_jfieldId == IntPtr.Zero)
					APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENT_DETAIL_ACTIVITY_EVENT_INIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED. The Java name is in the JNI
		/// lookup string, the Register attribute and the cache field's name, and all three must
		/// stay in step.
		/// </summary>
		static IntPtr APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED']"
		[Register ("APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentDetailActivityEventLoaded {
			get {
				if (APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED_jfieldId == IntPtr.Zero)
					APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENT_DETAIL_ACTIVITY_EVENT_LOADED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE, the last member of the
		/// APPOINTMENT_DETAIL_ACTIVITY_EVENT group.
		/// </summary>
		static IntPtr APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE']"
		[Register ("APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent AppointmentDetailActivityEventReschedule {
			get {
				if (APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE_jfieldId == IntPtr.Zero)
					APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, APPOINTMENT_DETAIL_ACTIVITY_EVENT_RESCHEDULE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CALL_NURSE_REQUESTED_FROM_CHAT. Like every constant getter, it reads
		/// through class_ref, which triggers the type's static initialization of _members the first
		/// time.
		/// </summary>
		static IntPtr CALL_NURSE_REQUESTED_FROM_CHAT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CALL_NURSE_REQUESTED_FROM_CHAT']"
		[Register ("CALL_NURSE_REQUESTED_FROM_CHAT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent CallNurseRequestedFromChat {
			get {
				if (CALL_NURSE_REQUESTED_FROM_CHAT_jfieldId == IntPtr.Zero)
					CALL_NURSE_REQUESTED_FROM_CHAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CALL_NURSE_REQUESTED_FROM_CHAT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CALL_NURSE_REQUESTED_FROM_CHAT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CARD_ADDED. CARD_ADDED and CARD_ADD_ERROR differ by only two letters,
		/// and each string is passed to JNI exactly as written.
		/// </summary>
		static IntPtr CARD_ADDED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CARD_ADDED']"
		[Register ("CARD_ADDED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent CardAdded {
			get {
				if (CARD_ADDED_jfieldId == IntPtr.Zero)
					CARD_ADDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARD_ADDED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CARD_ADDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CARD_ADD_ERROR. The lookup shares no state with CARD_ADDED apart from
		/// class_ref.
		/// </summary>
		static IntPtr CARD_ADD_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CARD_ADD_ERROR']"
		[Register ("CARD_ADD_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent CardAddError {
			get {
				if (CARD_ADD_ERROR_jfieldId == IntPtr.Zero)
					CARD_ADD_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CARD_ADD_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CARD_ADD_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CHAT_HISTORY_CHAT_SELECTED.
		/// </summary>
		static IntPtr CHAT_HISTORY_CHAT_SELECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CHAT_HISTORY_CHAT_SELECTED']"
		[Register ("CHAT_HISTORY_CHAT_SELECTED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent ChatHistoryChatSelected {
			get {
				if (CHAT_HISTORY_CHAT_SELECTED_jfieldId == IntPtr.Zero)
					CHAT_HISTORY_CHAT_SELECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHAT_HISTORY_CHAT_SELECTED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHAT_HISTORY_CHAT_SELECTED_jfieldId);
				// The wrapper type is PagerTrackEvent even though the name mentions chat history,
				// because the field descriptor declares the enum type itself.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CHAT_MESSAGE_RECEIVED.
		/// </summary>
		static IntPtr CHAT_MESSAGE_RECEIVED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CHAT_MESSAGE_RECEIVED']"
		[Register ("CHAT_MESSAGE_RECEIVED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent ChatMessageReceived {
			get {
				if (CHAT_MESSAGE_RECEIVED_jfieldId == IntPtr.Zero)
					CHAT_MESSAGE_RECEIVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHAT_MESSAGE_RECEIVED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHAT_MESSAGE_RECEIVED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CHAT_MESSAGE_SENT. Its getter costs two JNI calls on first access and
		/// one after that, like the others.
		/// </summary>
		static IntPtr CHAT_MESSAGE_SENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CHAT_MESSAGE_SENT']"
		[Register ("CHAT_MESSAGE_SENT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent ChatMessageSent {
			get {
				if (CHAT_MESSAGE_SENT_jfieldId == IntPtr.Zero)
					CHAT_MESSAGE_SENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHAT_MESSAGE_SENT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHAT_MESSAGE_SENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CHAT_OPTION_PICKED.
		/// </summary>
		static IntPtr CHAT_OPTION_PICKED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CHAT_OPTION_PICKED']"
		[Register ("CHAT_OPTION_PICKED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent ChatOptionPicked {
			get {
				if (CHAT_OPTION_PICKED_jfieldId == IntPtr.Zero)
					CHAT_OPTION_PICKED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHAT_OPTION_PICKED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHAT_OPTION_PICKED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for CHAT_TAP_SEND, the last constant with a CHAT_ prefix.
		/// </summary>
		static IntPtr CHAT_TAP_SEND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='CHAT_TAP_SEND']"
		[Register ("CHAT_TAP_SEND")]
		public static global::Com.Pager.Sdk.PagerTrackEvent ChatTapSend {
			get {
				if (CHAT_TAP_SEND_jfieldId == IntPtr.Zero)
					CHAT_TAP_SEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CHAT_TAP_SEND", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CHAT_TAP_SEND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ENCOUNTER_FRAGMENT_EVENT_LOADING_START.
		/// </summary>
		static IntPtr ENCOUNTER_FRAGMENT_EVENT_LOADING_START_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='ENCOUNTER_FRAGMENT_EVENT_LOADING_START']"
		[Register ("ENCOUNTER_FRAGMENT_EVENT_LOADING_START")]
		public static global::Com.Pager.Sdk.PagerTrackEvent EncounterFragmentEventLoadingStart {
			get {
				if (ENCOUNTER_FRAGMENT_EVENT_LOADING_START_jfieldId == IntPtr.Zero)
					ENCOUNTER_FRAGMENT_EVENT_LOADING_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCOUNTER_FRAGMENT_EVENT_LOADING_START", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENCOUNTER_FRAGMENT_EVENT_LOADING_START_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for ENCOUNTER_FRAGMENT_EVENT_RECONNECTED.
		/// </summary>
		static IntPtr ENCOUNTER_FRAGMENT_EVENT_RECONNECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='ENCOUNTER_FRAGMENT_EVENT_RECONNECTED']"
		[Register ("ENCOUNTER_FRAGMENT_EVENT_RECONNECTED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent EncounterFragmentEventReconnected {
			get {
				if (ENCOUNTER_FRAGMENT_EVENT_RECONNECTED_jfieldId == IntPtr.Zero)
					ENCOUNTER_FRAGMENT_EVENT_RECONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENCOUNTER_FRAGMENT_EVENT_RECONNECTED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ENCOUNTER_FRAGMENT_EVENT_RECONNECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for FEEDBACK_ACTIVITY_EVENT_INIT. The descriptor string is identical
		/// across every constant getter because every constant has the enum's own type.
		/// </summary>
		static IntPtr FEEDBACK_ACTIVITY_EVENT_INIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='FEEDBACK_ACTIVITY_EVENT_INIT']"
		[Register ("FEEDBACK_ACTIVITY_EVENT_INIT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent FeedbackActivityEventInit {
			get {
				if (FEEDBACK_ACTIVITY_EVENT_INIT_jfieldId == IntPtr.Zero)
					FEEDBACK_ACTIVITY_EVENT_INIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEEDBACK_ACTIVITY_EVENT_INIT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEEDBACK_ACTIVITY_EVENT_INIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for FEEDBACK_ALTERNATIVE_TAP_CANCEL.
		/// </summary>
		static IntPtr FEEDBACK_ALTERNATIVE_TAP_CANCEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='FEEDBACK_ALTERNATIVE_TAP_CANCEL']"
		[Register ("FEEDBACK_ALTERNATIVE_TAP_CANCEL")]
		public static global::Com.Pager.Sdk.PagerTrackEvent FeedbackAlternativeTapCancel {
			get {
				if (FEEDBACK_ALTERNATIVE_TAP_CANCEL_jfieldId == IntPtr.Zero)
					FEEDBACK_ALTERNATIVE_TAP_CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEEDBACK_ALTERNATIVE_TAP_CANCEL", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEEDBACK_ALTERNATIVE_TAP_CANCEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for FEEDBACK_ALTERNATIVE_TAP_DONE.
		/// </summary>
		static IntPtr FEEDBACK_ALTERNATIVE_TAP_DONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='FEEDBACK_ALTERNATIVE_TAP_DONE']"
		[Register ("FEEDBACK_ALTERNATIVE_TAP_DONE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent FeedbackAlternativeTapDone {
			get {
				if (FEEDBACK_ALTERNATIVE_TAP_DONE_jfieldId == IntPtr.Zero)
					FEEDBACK_ALTERNATIVE_TAP_DONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEEDBACK_ALTERNATIVE_TAP_DONE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEEDBACK_ALTERNATIVE_TAP_DONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_FRAGMENT_EVENT_ERROR.
		/// </summary>
		static IntPtr PAYMENT_FRAGMENT_EVENT_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_FRAGMENT_EVENT_ERROR']"
		[Register ("PAYMENT_FRAGMENT_EVENT_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentFragmentEventError {
			get {
				if (PAYMENT_FRAGMENT_EVENT_ERROR_jfieldId == IntPtr.Zero)
					PAYMENT_FRAGMENT_EVENT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_FRAGMENT_EVENT_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_FRAGMENT_EVENT_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_FRAGMENT_EVENT_INIT_ADD. The name has both INIT and ADD and
		/// must not be shortened in the lookup string.
		/// </summary>
		static IntPtr PAYMENT_FRAGMENT_EVENT_INIT_ADD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_FRAGMENT_EVENT_INIT_ADD']"
		[Register ("PAYMENT_FRAGMENT_EVENT_INIT_ADD")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentFragmentEventInitAdd {
			get {
				if (PAYMENT_FRAGMENT_EVENT_INIT_ADD_jfieldId == IntPtr.Zero)
					PAYMENT_FRAGMENT_EVENT_INIT_ADD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_FRAGMENT_EVENT_INIT_ADD", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_FRAGMENT_EVENT_INIT_ADD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_FRAGMENT_EVENT_INIT_CARD.
		/// </summary>
		static IntPtr PAYMENT_FRAGMENT_EVENT_INIT_CARD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_FRAGMENT_EVENT_INIT_CARD']"
		[Register ("PAYMENT_FRAGMENT_EVENT_INIT_CARD")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentFragmentEventInitCard {
			get {
				if (PAYMENT_FRAGMENT_EVENT_INIT_CARD_jfieldId == IntPtr.Zero)
					PAYMENT_FRAGMENT_EVENT_INIT_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_FRAGMENT_EVENT_INIT_CARD", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_FRAGMENT_EVENT_INIT_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_FRAGMENT_EVENT_LOAD. It is spelled LOAD, not LOADED as in the
		/// PROMOTIONS and APPOINTMENT groups.
		/// </summary>
		static IntPtr PAYMENT_FRAGMENT_EVENT_LOAD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_FRAGMENT_EVENT_LOAD']"
		[Register ("PAYMENT_FRAGMENT_EVENT_LOAD")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentFragmentEventLoad {
			get {
				if (PAYMENT_FRAGMENT_EVENT_LOAD_jfieldId == IntPtr.Zero)
					PAYMENT_FRAGMENT_EVENT_LOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_FRAGMENT_EVENT_LOAD", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_FRAGMENT_EVENT_LOAD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_SERVICE_DELETE_ERROR.
		/// </summary>
		static IntPtr PAYMENT_SERVICE_DELETE_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_SERVICE_DELETE_ERROR']"
		[Register ("PAYMENT_SERVICE_DELETE_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentServiceDeleteError {
			get {
				if (PAYMENT_SERVICE_DELETE_ERROR_jfieldId == IntPtr.Zero)
					PAYMENT_SERVICE_DELETE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_SERVICE_DELETE_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_SERVICE_DELETE_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_SERVICE_DELETE_SUCCESS.
		/// </summary>
		static IntPtr PAYMENT_SERVICE_DELETE_SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_SERVICE_DELETE_SUCCESS']"
		[Register ("PAYMENT_SERVICE_DELETE_SUCCESS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentServiceDeleteSuccess {
			get {
				if (PAYMENT_SERVICE_DELETE_SUCCESS_jfieldId == IntPtr.Zero)
					PAYMENT_SERVICE_DELETE_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_SERVICE_DELETE_SUCCESS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_SERVICE_DELETE_SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_TAP_ADD_CARD.
		/// </summary>
		static IntPtr PAYMENT_TAP_ADD_CARD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_TAP_ADD_CARD']"
		[Register ("PAYMENT_TAP_ADD_CARD")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentTapAddCard {
			get {
				if (PAYMENT_TAP_ADD_CARD_jfieldId == IntPtr.Zero)
					PAYMENT_TAP_ADD_CARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_TAP_ADD_CARD", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_TAP_ADD_CARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_TAP_DELETE. It is a separate constant from
		/// PAYMENT_TAP_DELETE_CANCEL and PAYMENT_TAP_DELETE_CONFIRM, and there is no prefix
		/// matching: each string names one field.
		/// </summary>
		static IntPtr PAYMENT_TAP_DELETE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_TAP_DELETE']"
		[Register ("PAYMENT_TAP_DELETE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentTapDelete {
			get {
				if (PAYMENT_TAP_DELETE_jfieldId == IntPtr.Zero)
					PAYMENT_TAP_DELETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_TAP_DELETE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_TAP_DELETE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_TAP_DELETE_CANCEL.
		/// </summary>
		static IntPtr PAYMENT_TAP_DELETE_CANCEL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_TAP_DELETE_CANCEL']"
		[Register ("PAYMENT_TAP_DELETE_CANCEL")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentTapDeleteCancel {
			get {
				if (PAYMENT_TAP_DELETE_CANCEL_jfieldId == IntPtr.Zero)
					PAYMENT_TAP_DELETE_CANCEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_TAP_DELETE_CANCEL", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_TAP_DELETE_CANCEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PAYMENT_TAP_DELETE_CONFIRM.
		/// </summary>
		static IntPtr PAYMENT_TAP_DELETE_CONFIRM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PAYMENT_TAP_DELETE_CONFIRM']"
		[Register ("PAYMENT_TAP_DELETE_CONFIRM")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PaymentTapDeleteConfirm {
			get {
				if (PAYMENT_TAP_DELETE_CONFIRM_jfieldId == IntPtr.Zero)
					PAYMENT_TAP_DELETE_CONFIRM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAYMENT_TAP_DELETE_CONFIRM", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PAYMENT_TAP_DELETE_CONFIRM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROMOCODE_TAP_REMOVE. The prefix is PROMOCODE, not PROMOTIONS, and
		/// the two groups are different Java constants.
		/// </summary>
		static IntPtr PROMOCODE_TAP_REMOVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROMOCODE_TAP_REMOVE']"
		[Register ("PROMOCODE_TAP_REMOVE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PromocodeTapRemove {
			get {
				if (PROMOCODE_TAP_REMOVE_jfieldId == IntPtr.Zero)
					PROMOCODE_TAP_REMOVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROMOCODE_TAP_REMOVE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROMOCODE_TAP_REMOVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROMOCODE_TAP_SUBMIT.
		/// </summary>
		static IntPtr PROMOCODE_TAP_SUBMIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROMOCODE_TAP_SUBMIT']"
		[Register ("PROMOCODE_TAP_SUBMIT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PromocodeTapSubmit {
			get {
				if (PROMOCODE_TAP_SUBMIT_jfieldId == IntPtr.Zero)
					PROMOCODE_TAP_SUBMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROMOCODE_TAP_SUBMIT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROMOCODE_TAP_SUBMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID.
		/// </summary>
		static IntPtr PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID']"
		[Register ("PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PromotionsFragmentEventErrorInvalid {
			get {
				if (PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID_jfieldId == IntPtr.Zero)
					PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROMOTIONS_FRAGMENT_EVENT_ERROR_INVALID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING.
		/// </summary>
		static IntPtr PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING']"
		[Register ("PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PromotionsFragmentEventErrorLoading {
			get {
				if (PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING_jfieldId == IntPtr.Zero)
					PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROMOTIONS_FRAGMENT_EVENT_ERROR_LOADING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROMOTIONS_FRAGMENT_EVENT_LOADED.
		/// </summary>
		static IntPtr PROMOTIONS_FRAGMENT_EVENT_LOADED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROMOTIONS_FRAGMENT_EVENT_LOADED']"
		[Register ("PROMOTIONS_FRAGMENT_EVENT_LOADED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PromotionsFragmentEventLoaded {
			get {
				if (PROMOTIONS_FRAGMENT_EVENT_LOADED_jfieldId == IntPtr.Zero)
					PROMOTIONS_FRAGMENT_EVENT_LOADED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROMOTIONS_FRAGMENT_EVENT_LOADED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROMOTIONS_FRAGMENT_EVENT_LOADED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROMOTIONS_FRAGMENT_EVENT_NO_CODE.
		/// </summary>
		static IntPtr PROMOTIONS_FRAGMENT_EVENT_NO_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROMOTIONS_FRAGMENT_EVENT_NO_CODE']"
		[Register ("PROMOTIONS_FRAGMENT_EVENT_NO_CODE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PromotionsFragmentEventNoCode {
			get {
				if (PROMOTIONS_FRAGMENT_EVENT_NO_CODE_jfieldId == IntPtr.Zero)
					PROMOTIONS_FRAGMENT_EVENT_NO_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROMOTIONS_FRAGMENT_EVENT_NO_CODE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROMOTIONS_FRAGMENT_EVENT_NO_CODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROMOTIONS_FRAGMENT_EVENT_RETRY.
		/// </summary>
		static IntPtr PROMOTIONS_FRAGMENT_EVENT_RETRY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROMOTIONS_FRAGMENT_EVENT_RETRY']"
		[Register ("PROMOTIONS_FRAGMENT_EVENT_RETRY")]
		public static global::Com.Pager.Sdk.PagerTrackEvent PromotionsFragmentEventRetry {
			get {
				if (PROMOTIONS_FRAGMENT_EVENT_RETRY_jfieldId == IntPtr.Zero)
					PROMOTIONS_FRAGMENT_EVENT_RETRY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROMOTIONS_FRAGMENT_EVENT_RETRY", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROMOTIONS_FRAGMENT_EVENT_RETRY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PROVIDER_NOT_FOUND.
		/// </summary>
		static IntPtr PROVIDER_NOT_FOUND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='PROVIDER_NOT_FOUND']"
		[Register ("PROVIDER_NOT_FOUND")]
		public static global::Com.Pager.Sdk.PagerTrackEvent ProviderNotFound {
			get {
				if (PROVIDER_NOT_FOUND_jfieldId == IntPtr.Zero)
					PROVIDER_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROVIDER_NOT_FOUND", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PROVIDER_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TAP_CANCEL_VISIT. It is a different constant from VISIT_CANCELLED,
		/// and the two are read through separate slots.
		/// </summary>
		static IntPtr TAP_CANCEL_VISIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TAP_CANCEL_VISIT']"
		[Register ("TAP_CANCEL_VISIT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TapCancelVisit {
			get {
				if (TAP_CANCEL_VISIT_jfieldId == IntPtr.Zero)
					TAP_CANCEL_VISIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP_CANCEL_VISIT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAP_CANCEL_VISIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TAP_CLOSE.
		/// </summary>
		static IntPtr TAP_CLOSE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TAP_CLOSE']"
		[Register ("TAP_CLOSE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TapClose {
			get {
				if (TAP_CLOSE_jfieldId == IntPtr.Zero)
					TAP_CLOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP_CLOSE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAP_CLOSE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TAP_TRIAGE_BANNER.
		/// </summary>
		static IntPtr TAP_TRIAGE_BANNER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TAP_TRIAGE_BANNER']"
		[Register ("TAP_TRIAGE_BANNER")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TapTriageBanner {
			get {
				if (TAP_TRIAGE_BANNER_jfieldId == IntPtr.Zero)
					TAP_TRIAGE_BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TAP_TRIAGE_BANNER", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TAP_TRIAGE_BANNER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TOS_CONSENT_UPDATE_ERROR.
		/// </summary>
		static IntPtr TOS_CONSENT_UPDATE_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TOS_CONSENT_UPDATE_ERROR']"
		[Register ("TOS_CONSENT_UPDATE_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TosConsentUpdateError {
			get {
				if (TOS_CONSENT_UPDATE_ERROR_jfieldId == IntPtr.Zero)
					TOS_CONSENT_UPDATE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOS_CONSENT_UPDATE_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOS_CONSENT_UPDATE_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TOS_CONSENT_UPDATE_SUCCESS.
		/// </summary>
		static IntPtr TOS_CONSENT_UPDATE_SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TOS_CONSENT_UPDATE_SUCCESS']"
		[Register ("TOS_CONSENT_UPDATE_SUCCESS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TosConsentUpdateSuccess {
			get {
				if (TOS_CONSENT_UPDATE_SUCCESS_jfieldId == IntPtr.Zero)
					TOS_CONSENT_UPDATE_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOS_CONSENT_UPDATE_SUCCESS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOS_CONSENT_UPDATE_SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TOS_LOADING_ERROR.
		/// </summary>
		static IntPtr TOS_LOADING_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TOS_LOADING_ERROR']"
		[Register ("TOS_LOADING_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TosLoadingError {
			get {
				if (TOS_LOADING_ERROR_jfieldId == IntPtr.Zero)
					TOS_LOADING_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOS_LOADING_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOS_LOADING_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TOS_LOADING_SUCCESS.
		/// </summary>
		static IntPtr TOS_LOADING_SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TOS_LOADING_SUCCESS']"
		[Register ("TOS_LOADING_SUCCESS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TosLoadingSuccess {
			get {
				if (TOS_LOADING_SUCCESS_jfieldId == IntPtr.Zero)
					TOS_LOADING_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOS_LOADING_SUCCESS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOS_LOADING_SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TOS_TAP_AGREE.
		/// </summary>
		static IntPtr TOS_TAP_AGREE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TOS_TAP_AGREE']"
		[Register ("TOS_TAP_AGREE")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TosTapAgree {
			get {
				if (TOS_TAP_AGREE_jfieldId == IntPtr.Zero)
					TOS_TAP_AGREE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOS_TAP_AGREE", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOS_TAP_AGREE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for TOS_TAP_PRIVACY.
		/// </summary>
		static IntPtr TOS_TAP_PRIVACY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='TOS_TAP_PRIVACY']"
		[Register ("TOS_TAP_PRIVACY")]
		public static global::Com.Pager.Sdk.PagerTrackEvent TosTapPrivacy {
			get {
				if (TOS_TAP_PRIVACY_jfieldId == IntPtr.Zero)
					TOS_TAP_PRIVACY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOS_TAP_PRIVACY", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOS_TAP_PRIVACY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_CONNECTION_ERROR.
		/// </summary>
		static IntPtr VIDEOCALL_CONNECTION_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_CONNECTION_ERROR']"
		[Register ("VIDEOCALL_CONNECTION_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallConnectionError {
			get {
				if (VIDEOCALL_CONNECTION_ERROR_jfieldId == IntPtr.Zero)
					VIDEOCALL_CONNECTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_CONNECTION_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_CONNECTION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_CONNECTION_SUCCESS.
		/// </summary>
		static IntPtr VIDEOCALL_CONNECTION_SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_CONNECTION_SUCCESS']"
		[Register ("VIDEOCALL_CONNECTION_SUCCESS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallConnectionSuccess {
			get {
				if (VIDEOCALL_CONNECTION_SUCCESS_jfieldId == IntPtr.Zero)
					VIDEOCALL_CONNECTION_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_CONNECTION_SUCCESS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_CONNECTION_SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_ENDED.
		/// </summary>
		static IntPtr VIDEOCALL_ENDED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_ENDED']"
		[Register ("VIDEOCALL_ENDED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallEnded {
			get {
				if (VIDEOCALL_ENDED_jfieldId == IntPtr.Zero)
					VIDEOCALL_ENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_ENDED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_ENDED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_INVITE_ACCEPTED. VIDEOCALL_INVITE_ACCEPTED_ERROR below is
		/// its own constant with its own slot.
		/// </summary>
		static IntPtr VIDEOCALL_INVITE_ACCEPTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_INVITE_ACCEPTED']"
		[Register ("VIDEOCALL_INVITE_ACCEPTED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallInviteAccepted {
			get {
				if (VIDEOCALL_INVITE_ACCEPTED_jfieldId == IntPtr.Zero)
					VIDEOCALL_INVITE_ACCEPTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_INVITE_ACCEPTED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_INVITE_ACCEPTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_INVITE_ACCEPTED_ERROR.
		/// </summary>
		static IntPtr VIDEOCALL_INVITE_ACCEPTED_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_INVITE_ACCEPTED_ERROR']"
		[Register ("VIDEOCALL_INVITE_ACCEPTED_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallInviteAcceptedError {
			get {
				if (VIDEOCALL_INVITE_ACCEPTED_ERROR_jfieldId == IntPtr.Zero)
					VIDEOCALL_INVITE_ACCEPTED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_INVITE_ACCEPTED_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_INVITE_ACCEPTED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_INVITE_RECEIVED.
		/// </summary>
		static IntPtr VIDEOCALL_INVITE_RECEIVED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_INVITE_RECEIVED']"
		[Register ("VIDEOCALL_INVITE_RECEIVED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallInviteReceived {
			get {
				if (VIDEOCALL_INVITE_RECEIVED_jfieldId == IntPtr.Zero)
					VIDEOCALL_INVITE_RECEIVED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_INVITE_RECEIVED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_INVITE_RECEIVED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_INVITE_REJECTED. The three longer names that start with it
		/// (BY_PERMISSIONS, ERROR, SUCCESS) are separate constants.
		/// </summary>
		static IntPtr VIDEOCALL_INVITE_REJECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_INVITE_REJECTED']"
		[Register ("VIDEOCALL_INVITE_REJECTED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallInviteRejected {
			get {
				if (VIDEOCALL_INVITE_REJECTED_jfieldId == IntPtr.Zero)
					VIDEOCALL_INVITE_REJECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_INVITE_REJECTED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_INVITE_REJECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS.
		/// </summary>
		static IntPtr VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS']"
		[Register ("VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallInviteRejectedByPermissions {
			get {
				if (VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS_jfieldId == IntPtr.Zero)
					VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_INVITE_REJECTED_BY_PERMISSIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_INVITE_REJECTED_ERROR.
		/// </summary>
		static IntPtr VIDEOCALL_INVITE_REJECTED_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_INVITE_REJECTED_ERROR']"
		[Register ("VIDEOCALL_INVITE_REJECTED_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallInviteRejectedError {
			get {
				if (VIDEOCALL_INVITE_REJECTED_ERROR_jfieldId == IntPtr.Zero)
					VIDEOCALL_INVITE_REJECTED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_INVITE_REJECTED_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_INVITE_REJECTED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_INVITE_REJECTED_SUCCESS.
		/// </summary>
		static IntPtr VIDEOCALL_INVITE_REJECTED_SUCCESS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_INVITE_REJECTED_SUCCESS']"
		[Register ("VIDEOCALL_INVITE_REJECTED_SUCCESS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallInviteRejectedSuccess {
			get {
				if (VIDEOCALL_INVITE_REJECTED_SUCCESS_jfieldId == IntPtr.Zero)
					VIDEOCALL_INVITE_REJECTED_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_INVITE_REJECTED_SUCCESS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_INVITE_REJECTED_SUCCESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_REJECTED. It is a different constant from
		/// VIDEOCALL_INVITE_REJECTED, despite the shared word.
		/// </summary>
		static IntPtr VIDEOCALL_REJECTED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_REJECTED']"
		[Register ("VIDEOCALL_REJECTED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallRejected {
			get {
				if (VIDEOCALL_REJECTED_jfieldId == IntPtr.Zero)
					VIDEOCALL_REJECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_REJECTED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_REJECTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VIDEOCALL_TAP_HANG_UP.
		/// </summary>
		static IntPtr VIDEOCALL_TAP_HANG_UP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VIDEOCALL_TAP_HANG_UP']"
		[Register ("VIDEOCALL_TAP_HANG_UP")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VideocallTapHangUp {
			get {
				if (VIDEOCALL_TAP_HANG_UP_jfieldId == IntPtr.Zero)
					VIDEOCALL_TAP_HANG_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEOCALL_TAP_HANG_UP", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEOCALL_TAP_HANG_UP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_CANCELLED, which has a double L. The lookup string must keep
		/// that spelling.
		/// </summary>
		static IntPtr VISIT_CANCELLED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_CANCELLED']"
		[Register ("VISIT_CANCELLED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitCancelled {
			get {
				if (VISIT_CANCELLED_jfieldId == IntPtr.Zero)
					VISIT_CANCELLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_CANCELLED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_CANCELLED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_CANCELLED_ERROR.
		/// </summary>
		static IntPtr VISIT_CANCELLED_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_CANCELLED_ERROR']"
		[Register ("VISIT_CANCELLED_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitCancelledError {
			get {
				if (VISIT_CANCELLED_ERROR_jfieldId == IntPtr.Zero)
					VISIT_CANCELLED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_CANCELLED_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_CANCELLED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_CONFIRMED. It is separate from VISIT_CONFIRM_TAP_PAYMENT and
		/// VISIT_CONFIRM_TAP_PROMOTIONS, which use CONFIRM without the ED.
		/// </summary>
		static IntPtr VISIT_CONFIRMED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_CONFIRMED']"
		[Register ("VISIT_CONFIRMED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitConfirmed {
			get {
				if (VISIT_CONFIRMED_jfieldId == IntPtr.Zero)
					VISIT_CONFIRMED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_CONFIRMED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_CONFIRMED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_CONFIRM_TAP_PAYMENT.
		/// </summary>
		static IntPtr VISIT_CONFIRM_TAP_PAYMENT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_CONFIRM_TAP_PAYMENT']"
		[Register ("VISIT_CONFIRM_TAP_PAYMENT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitConfirmTapPayment {
			get {
				if (VISIT_CONFIRM_TAP_PAYMENT_jfieldId == IntPtr.Zero)
					VISIT_CONFIRM_TAP_PAYMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_CONFIRM_TAP_PAYMENT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_CONFIRM_TAP_PAYMENT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_CONFIRM_TAP_PROMOTIONS.
		/// </summary>
		static IntPtr VISIT_CONFIRM_TAP_PROMOTIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_CONFIRM_TAP_PROMOTIONS']"
		[Register ("VISIT_CONFIRM_TAP_PROMOTIONS")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitConfirmTapPromotions {
			get {
				if (VISIT_CONFIRM_TAP_PROMOTIONS_jfieldId == IntPtr.Zero)
					VISIT_CONFIRM_TAP_PROMOTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_CONFIRM_TAP_PROMOTIONS", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_CONFIRM_TAP_PROMOTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_CREATED.
		/// </summary>
		static IntPtr VISIT_CREATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_CREATED']"
		[Register ("VISIT_CREATED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitCreated {
			get {
				if (VISIT_CREATED_jfieldId == IntPtr.Zero)
					VISIT_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_CREATED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_CREATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_CREATED_ERROR.
		/// </summary>
		static IntPtr VISIT_CREATED_ERROR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_CREATED_ERROR']"
		[Register ("VISIT_CREATED_ERROR")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitCreatedError {
			get {
				if (VISIT_CREATED_ERROR_jfieldId == IntPtr.Zero)
					VISIT_CREATED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_CREATED_ERROR", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_CREATED_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_RATED.
		/// </summary>
		static IntPtr VISIT_RATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_RATED']"
		[Register ("VISIT_RATED")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitRated {
			get {
				if (VISIT_RATED_jfieldId == IntPtr.Zero)
					VISIT_RATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_RATED", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_RATED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for VISIT_REQUESTED_FROM_CHAT, the last constant getter. The members
		/// after it work on instance fields and methods rather than static constants.
		/// </summary>
		static IntPtr VISIT_REQUESTED_FROM_CHAT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='VISIT_REQUESTED_FROM_CHAT']"
		[Register ("VISIT_REQUESTED_FROM_CHAT")]
		public static global::Com.Pager.Sdk.PagerTrackEvent VisitRequestedFromChat {
			get {
				if (VISIT_REQUESTED_FROM_CHAT_jfieldId == IntPtr.Zero)
					VISIT_REQUESTED_FROM_CHAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VISIT_REQUESTED_FROM_CHAT", "Lcom/pager/sdk/PagerTrackEvent;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VISIT_REQUESTED_FROM_CHAT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached instance field ID for the Java field message, of type java.lang.String. Unlike
		/// the constant slots, it is resolved with GetFieldID, and the getter and setter share it,
		/// so whichever runs first fills it.
		/// </summary>
		static IntPtr message_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='message']"
		[Register ("message")]
		public string Message {
			// Reads from Handle, the Java object this wrapper is bound to, so each constant
			// carries its own message value.
			get {
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID (class_ref, "message", "Ljava/lang/String;");
				// GetObjectField returns a local reference to the Java string; the next line
				// converts it and, through TransferLocalRef, takes it over.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, message_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes straight into the Java object's field and keeps no managed copy, so any Java
			// code that reads message afterwards sees the new value.
			set {
				if (message_jfieldId == IntPtr.Zero)
					message_jfieldId = JNIEnv.GetFieldID (class_ref, "message", "Ljava/lang/String;");
				// NewString makes a Java string plus a local reference to it. The Java field holds
				// its own reference once SetField has run, so the local one is no longer needed.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, message_jfieldId, native_value);
				} finally {
					// The finally block frees the local reference even if SetField throws, so
					// repeated failed writes do not fill the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached instance field ID for the Java field page, whose descriptor declares the type
		/// com.pager.sdk.PagerTrackPage. The getter and setter share it in the same way as message.
		/// </summary>
		static IntPtr page_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/field[@name='page']"
		[Register ("page")]
		public Com.Pager.Sdk.PagerTrackPage Page {
			get {
				if (page_jfieldId == IntPtr.Zero)
					page_jfieldId = JNIEnv.GetFieldID (class_ref, "page", "Lcom/pager/sdk/PagerTrackPage;");
				// Reads the page field of this particular Java object through Handle, not through
				// class_ref, because page is an instance field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, page_jfieldId);
				// The wrapper is built as PagerTrackPage to match the field descriptor, and the
				// wrapper code takes over the local reference.
				return global::Java.Lang.Object.GetObject<Com.Pager.Sdk.PagerTrackPage> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (page_jfieldId == IntPtr.Zero)
					page_jfieldId = JNIEnv.GetFieldID (class_ref, "page", "Lcom/pager/sdk/PagerTrackPage;");
				// ToLocalJniHandle makes a new local reference to value's Java object. Deleting
				// that reference in finally does not affect value or the handle it holds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, page_jfieldId, native_value);
				} finally {
					// Frees only the temporary local reference; the field keeps its own reference
					// to the page object after SetField.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base class's class_ref, so every JNI lookup in this type targets
		/// com/pager/sdk/PagerTrackEvent. The handle comes from _members, and static initialization
		/// makes sure _members exists before the first getter reads it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The one shared member table for this binding, pairing the Java class name with the
		/// managed type. The constructors and methods below look up Java members through it by
		/// strings that join the name and signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/pager/sdk/PagerTrackEvent", typeof (PagerTrackEvent));

		/// <summary>
		/// Gives the inherited Java.Lang.Object machinery this type's member table, so calls it
		/// makes resolve against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class handle as the boundary the base class compares against
		/// when working out how far a runtime type is from this binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of that same boundary; it must name the same pairing as _members, which
		/// is why both read from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether the wrapper takes that
		/// reference over. It creates no new Java object, which lets the wrapper code build a
		/// PagerTrackEvent for a reference that JNI returns.
		/// </summary>
		internal PagerTrackEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/constructor[@name='PagerTrackEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.pager.sdk.PagerTrackPage'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.pager.sdk.PagerTrackPage']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/pager/sdk/PagerTrackPage;Ljava/lang/String;Lcom/pager/sdk/PagerTrackPage;)V", "")]
		public unsafe PagerTrackEvent (string? p0, global::Com.Pager.Sdk.PagerTrackPage? p1, string? p2, global::Com.Pager.Sdk.PagerTrackPage? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, the Java object exists, for example when Java created
			// it and is now activating this wrapper. In that case no second Java instance may be
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The two string arguments become local references that this constructor owns and
			// frees in finally. The PagerTrackPage arguments are passed by their existing handles,
			// and no new references are made for them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// The four argument slots live on the stack only for the length of the call, and
				// their order must match the descriptor: String, PagerTrackPage, String,
				// PagerTrackPage.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				// A null page is sent as IntPtr.Zero, which JNI passes to Java as a null
				// reference. The same rule applies to p3 two lines down.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// StartCreateInstance yields the Java object reference for the given descriptor,
				// and GetType() lets it take the runtime type of the wrapper into account.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/PagerTrackPage;Ljava/lang/String;Lcom/pager/sdk/PagerTrackPage;)V", GetType (), __args);
				// Binds the new reference to this wrapper before FinishCreateInstance runs. From
				// this point Handle is non-zero and the wrapper owns the reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation with the same descriptor and arguments. The descriptor
				// string must be identical in both calls, or the two steps refer to different
				// constructors.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/pager/sdk/PagerTrackPage;Ljava/lang/String;Lcom/pager/sdk/PagerTrackPage;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				// p1 and p3 went across only as raw handles, so KeepAlive stops the garbage
				// collector from finalizing those wrappers, and releasing their Java references,
				// before the Java call has finished.
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/constructor[@name='PagerTrackEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe PagerTrackEvent (string? p0, int p1, string? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the four-argument constructor, an already-bound handle means the Java object
			// exists, and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in descriptor order: String, int, String. For example, the call
				// ("A", 2, "B") fills slots 0, 1 and 2 with the string reference for "A", the
				// primitive 2 and the string reference for "B".
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The int crosses as a primitive JNI value, so there is no reference to create,
				// keep alive or delete.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The same two-step creation as the other constructor, keyed by this constructor's
				// own descriptor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Only the two string references need freeing. No GC.KeepAlive is needed here
				// because no managed wrapper's handle was passed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/method[@name='pagerTrackPage' and count(parameter)=0]"
		[Register ("pagerTrackPage", "()Lcom/pager/sdk/PagerTrackPage;", "")]
		public unsafe global::Com.Pager.Sdk.PagerTrackPage PagerTrackPage ()
		{
			// __id joins the Java method name and its descriptor with a dot; _members uses it as
			// the lookup key for the method.
			const string __id = "pagerTrackPage.()Lcom/pager/sdk/PagerTrackPage;";
			try {
				// Calls the Java method pagerTrackPage on this object with no arguments (the null
				// array) and gets back a local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as PagerTrackPage, and the wrapper code takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/pager/sdk/PagerTrackEvent;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerTrackEvent ValueOf (string? p0)
		{
			// The lookup key for the static Java method valueOf(String), which takes one string
			// and returns the enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/pager/sdk/PagerTrackEvent;";
			// The name is turned into a Java string and a local reference that the finally block
			// frees after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A static call on the Java class. Java's enum valueOf needs the exact constant
				// name, such as "VISIT_RATED", and throws for any other string, which surfaces
				// here as a Java exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Pager.Sdk.PagerTrackEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument's local reference whether the lookup succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pager.sdk']/class[@name='PagerTrackEvent']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/pager/sdk/PagerTrackEvent;", "")]
		public static unsafe global::Com.Pager.Sdk.PagerTrackEvent[] Values ()
		{
			// The lookup key for the static Java method values(), whose descriptor returns an
			// array of the enum type.
			const string __id = "values.()[Lcom/pager/sdk/PagerTrackEvent;";
			try {
				// Calls values() with no arguments; the result is a local reference to a Java
				// array of all the constants.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array whose elements wrap the
				// constants, in the Java enum's declaration order, which need not match the order
				// of the properties here. The cast narrows its general result to
				// PagerTrackEvent[].
				return (global::Com.Pager.Sdk.PagerTrackEvent[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Pager.Sdk.PagerTrackEvent));
			} finally {
			}
		}

	}
}
