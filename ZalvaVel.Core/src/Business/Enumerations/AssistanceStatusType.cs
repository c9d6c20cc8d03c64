/*
 * String status codes for assistance services, held as constants on a class instead of as an enum
 * so that they can be compared as plain strings.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public class AssistanceStatusType
    {
		/// <summary>
		/// Four-digit codes; these are compared as exact strings, so the leading zeros are part of
		/// each value.
		/// </summary>
		public const string Successful = "0128";
        public const string Similar = "0234";
        public const string Sent = "0238";
        public const string NoCoverage = "0101";
        public const string Limit = "0103";
        public const string InsuranceVigency = "0094";
		public const string Error = "0325";
        public const string Recieved = "0324";
        /// <summary>
        /// Two-digit codes, which are a separate set from the four-digit ones above.
        /// </summary>
        public const string Open = "01";
        public const string Done = "02";
        public const string Cancelled = "03";
        public const string Arrived = "04";
        public const string Accepted = "05";
        public const string Moving = "06";
        public const string Incomplete = "07";
        public const string Manual = "08";
        /// <summary>
        /// Text statuses, compared as exact uppercase strings.
        /// </summary>
        public const string CreatedStatus = "CREADO";
        public const string RecievedStatus = "RECIBIDO";
        public const string FailedStatus = "NO_CREADO";
    }
}
