/*
 * IDateRangeLimiter is the C# face of the Java interface
 * com/calrario/materialdatetimepicker/date/DateRangeLimiter, registered with the Android runtime
 * so that Java objects implementing it can be used from C#. Each member's Register attribute gives
 * the Java method name, its JNI signature, and a handler on IDateRangeLimiterInvoker in the
 * MaterialDateTimePicker assembly that links the two sides. Because it extends IParcelable, any
 * implementation must also be writable to an Android Parcel. Its members expose start and end
 * calendars, minimum and maximum years, a three-int check returning a bool, and a method that
 * takes a Calendar and returns a Calendar.
 */
namespace Com.Calrario.Materialdatetimepicker.Date
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DateRangeLimiter']"
	[global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/date/DateRangeLimiter", "", "Com.Calrario.Materialdatetimepicker.Date.IDateRangeLimiterInvoker")]
	public interface IDateRangeLimiter : global::Android.OS.IParcelable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DateRangeLimiter']/method[@name='getEndDate' and count(parameter)=0]"
		global::Java.Util.Calendar EndDate {
			// The signature ()Ljava/util/Calendar; describes a Java getter with no arguments that
			// returns a java.util.Calendar, so it is surfaced here as a read-only property holding
			// a managed peer of a Java object.
			[global::Android.Runtime.Register ("getEndDate", "()Ljava/util/Calendar;", "GetGetEndDateHandler:Com.Calrario.Materialdatetimepicker.Date.IDateRangeLimiterInvoker, MaterialDateTimePicker")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DateRangeLimiter']/method[@name='getMaxYear' and count(parameter)=0]"
		int MaxYear {
			[global::Android.Runtime.Register ("getMaxYear", "()I", "GetGetMaxYearHandler:Com.Calrario.Materialdatetimepicker.Date.IDateRangeLimiterInvoker, MaterialDateTimePicker")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DateRangeLimiter']/method[@name='getMinYear' and count(parameter)=0]"
		int MinYear {
			// Each handler string is "Get" plus the Java method name plus "Handler". Renaming the
			// Java method therefore means updating both strings.
			[global::Android.Runtime.Register ("getMinYear", "()I", "GetGetMinYearHandler:Com.Calrario.Materialdatetimepicker.Date.IDateRangeLimiterInvoker, MaterialDateTimePicker")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DateRangeLimiter']/method[@name='getStartDate' and count(parameter)=0]"
		global::Java.Util.Calendar StartDate {
			// This has the same shape as EndDate: a Calendar read from the Java side through the
			// same invoker.
			[global::Android.Runtime.Register ("getStartDate", "()Ljava/util/Calendar;", "GetGetStartDateHandler:Com.Calrario.Materialdatetimepicker.Date.IDateRangeLimiterInvoker, MaterialDateTimePicker")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DateRangeLimiter']/method[@name='isOutOfRange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("isOutOfRange", "(III)Z", "GetIsOutOfRange_IIIHandler:Com.Calrario.Materialdatetimepicker.Date.IDateRangeLimiterInvoker, MaterialDateTimePicker")]
		bool IsOutOfRange (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.date']/interface[@name='DateRangeLimiter']/method[@name='setToNearestDate' and count(parameter)=1 and parameter[1][@type='java.util.Calendar']]"
		[global::Android.Runtime.Register ("setToNearestDate", "(Ljava/util/Calendar;)Ljava/util/Calendar;", "GetSetToNearestDate_Ljava_util_Calendar_Handler:Com.Calrario.Materialdatetimepicker.Date.IDateRangeLimiterInvoker, MaterialDateTimePicker")]
		global::Java.Util.Calendar SetToNearestDate (global::Java.Util.Calendar p0);
	}
}
