/*
 * Holds string status codes, payload keys such as aps, alert, title and target, and context and
 * intent type names.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class PagerConstants
    {
        /// <summary>
        /// Status codes are strings, so compare them as text; UnknownError is "-1", and no code
        /// here is "3".
        /// </summary>
        public const string ConnectionError = "0";
        public const string ExpiredSession = "1";
        public const string NeedsLocationPermission = "2";
        public const string CustomMessage = "4";
        public const string UnknownError = "-1";
        public const string NewMessage = "new_message";
        public const string Aps = "aps";
        public const string Title = "title";
        public const string Alert = "alert";
        public const string PagerSdk = "pager_sdk";
        public const string Target = "target";
        public const string HistoryEncounter = "HistoryEncounter";
        /// <summary>
        /// Context types and intents are lower-case snake case, unlike the mixed-case
        /// HistoryEncounter above.
        /// </summary>
        public const string CareContextType = "get_care";
        public const string TriageContextType = "triage";
        public const string ScheduleAppointmentType = "scheduled_appointment";
        public const string ScheduleAppointmentGeneralIntent = "pcp_appointment";
        public const string ScheduleAppointmentSpecialistIntent = "specialist_appointment";
    }
}
