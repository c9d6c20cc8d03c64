using Android.Runtime;

#pragma warning disable CS0108
#pragma warning disable 1591

namespace Com.Pager.Sdk {
	partial class LocationException {

		/// <java-name>
		/// ERROR_MESSAGE_ADDRESS
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MESSAGE_ADDRESS")]
		public const string ErrorMessageAddress = "Could not find an address because geolocation service is not available";

		/// <java-name>
		/// ERROR_MESSAGE_DATA
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MESSAGE_DATA")]
		public const string ErrorMessageData = "Could not find a location, because data is not available";

		/// <java-name>
		/// ERROR_MESSAGE_GENERAL
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MESSAGE_GENERAL")]
		public const string ErrorMessageGeneral = "Could not find a location, internal reasons";

		/// <java-name>
		/// ERROR_MESSAGE_GPS
		/// </java-name>
		[global::Android.Runtime.Register ("ERROR_MESSAGE_GPS")]
		public const string ErrorMessageGps = "Could not find a location, because GPS/Position is not available";
	}
}
