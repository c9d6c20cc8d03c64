namespace Com.Calrario.Materialdatetimepicker.Time
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/interface[@name='ComparableBind']"
	[global::Android.Runtime.Register ("com/calrario/materialdatetimepicker/time/ComparableBind", "", "Com.Calrario.Materialdatetimepicker.Time.IComparableBindInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IComparableBind : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.calrario.materialdatetimepicker.time']/interface[@name='ComparableBind']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler:Com.Calrario.Materialdatetimepicker.Time.IComparableBindInvoker, MaterialDateTimePicker")]
		int CompareTo (global::Java.Lang.Object p0);
	}
}
