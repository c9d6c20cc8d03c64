using System;
using Android.Runtime;

namespace Com.Calrario.Materialdatetimepicker.Time {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/interface[@name='TimepointLimiter']"
	/// <summary>
	/// Written in the generated style: TimePickerDialog.SetTimepointLimiter takes a limiter and passes
	/// its handle on; none of its methods is called from managed code.
	/// </summary>
	[Register ("com/calrario/materialdatetimepicker/time/TimepointLimiter", "", "Com.Calrario.Materialdatetimepicker.Time.ITimepointLimiterInvoker")]
	public partial interface ITimepointLimiter : global::Android.Runtime.IJavaObject, IDisposable {
	}
}
