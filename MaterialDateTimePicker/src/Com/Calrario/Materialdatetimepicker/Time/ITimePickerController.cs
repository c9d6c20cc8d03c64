using System;
using Android.Runtime;

namespace Com.Calrario.Materialdatetimepicker.Time {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/interface[@name='TimePickerController']"
	/// <summary>
	/// Written in the generated style with the members that ITimePickerControllerInvoker's callbacks
	/// call; TimePickerDialog implements them.
	/// </summary>
	[Register ("com/calrario/materialdatetimepicker/time/TimePickerController", "", "Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker")]
	public partial interface ITimePickerController : global::Android.Runtime.IJavaObject, IDisposable {

		int AccentColor {
			[Register ("getAccentColor", "()I", "GetGetAccentColorHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		global::Com.Calrario.Materialdatetimepicker.Time.TimePickerDialog.Version CurrentVersion {
			[Register ("getCurrentVersion", "()Lcom/calrario/materialdatetimepicker/time/TimePickerDialog$Version;", "GetGetCurrentVersionHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		bool IsAmDisabled {
			[Register ("isAmDisabled", "()Z", "GetIsAmDisabledHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		bool IsPmDisabled {
			[Register ("isPmDisabled", "()Z", "GetIsPmDisabledHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		bool IsThemeDark {
			[Register ("isThemeDark", "()Z", "GetIsThemeDarkHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
			get;
		}

		[Register ("is24HourMode", "()Z", "GetIs24HourModeHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
		bool Is24HourMode ();

		[Register ("isOutOfRange", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;I)Z", "GetIsOutOfRange_Lcom_calrario_materialdatetimepicker_time_Timepoint_IHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
		bool IsOutOfRange (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0, int p1);

		[Register ("roundToNearest", "(Lcom/calrario/materialdatetimepicker/time/Timepoint;Lcom/calrario/materialdatetimepicker/time/Timepoint$TYPE;)Lcom/calrario/materialdatetimepicker/time/Timepoint;", "GetRoundToNearest_Lcom_calrario_materialdatetimepicker_time_Timepoint_Lcom_calrario_materialdatetimepicker_time_Timepoint_TYPE_Handler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
		global::Com.Calrario.Materialdatetimepicker.Time.Timepoint RoundToNearest (global::Com.Calrario.Materialdatetimepicker.Time.Timepoint p0, global::Com.Calrario.Materialdatetimepicker.Time.Timepoint.TYPE p1);

		[Register ("tryVibrate", "()V", "GetTryVibrateHandler:Com.Calrario.Materialdatetimepicker.Time.ITimePickerControllerInvoker, MaterialDateTimePicker")]
		void TryVibrate ();
	}
}
