using Android.Runtime;

#pragma warning disable CS0108
#pragma warning disable 1591

namespace Com.Pager.Sdk {
	partial class LocalDateUtils {

		/// <java-name>
		/// ONE_DAY
		/// </java-name>
		[global::Android.Runtime.Register ("ONE_DAY")]
		public const int OneDay = 1;

		/// <java-name>
		/// PAGER_APPOINTMENT_PATTERN
		/// </java-name>
		[global::Android.Runtime.Register ("PAGER_APPOINTMENT_PATTERN")]
		public const string PagerAppointmentPattern = "EEEE, MMM d, yyyy";

		/// <java-name>
		/// PAGER_DAY_PATTERN
		/// </java-name>
		[global::Android.Runtime.Register ("PAGER_DAY_PATTERN")]
		public const string PagerDayPattern = "EEE, MM/dd/yy";

		/// <java-name>
		/// PAGER_SHORT_DATE_PATTERN
		/// </java-name>
		[global::Android.Runtime.Register ("PAGER_SHORT_DATE_PATTERN")]
		public const string PagerShortDatePattern = "E MMM d";
	}
}
