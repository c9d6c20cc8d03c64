/*
 * Holds string keys, almost all upper-case, that name screens, user actions, errors and data
 * fields such as user, vehicle, coordinates and document data. Every member is a const, so its
 * value is copied into each calling assembly at compile time, and changing one means rebuilding
 * those callers. The values act as exact keys, so their spelling and case must stay as written,
 * even where a value differs from its field name.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class AXAConstants
    {
        public const string Username = "USERNAME";
        public const string Vehicle = "VEHICLE";
        public const string Phone = "PHONE";
        public const string OriginCoordinates = "ORIGINCOORDINATES";
        public const string DestinationCoordinates = "DESTINATIONCOORDINATES";
        public const string AssistanceType = "ASSISTANCETYPE";
        public const string AssistanceResponse = "ASSISTANCERESPONSE";
        public const string DocumentType = "DOCUMENTTYPE";
        public const string DocumentNumber = "DOCUMENTNUMBER";
        public const string Device = "DEVICE";
        public const string Headquarter = "HEADQUARTER";
        /// <summary>
        /// The entries from here to AssistanceTransaction all end in TRANSACTION, and three of them
        /// start with ASSISTANCE, so they must be matched by whole-string equality rather than by
        /// prefix or suffix.
        /// </summary>
        public const string AssistanceMobilityTransaction = "ASSISTANCEMOBILITYTRANSACTION";
        public const string PolicyTransaction = "POLICYTRANSACTION";
        public const string SOATTransaction = "SOATTRANSACTION";
        public const string MobilityRecentServicesTransaction = "MOBILITYRECENTSERVICESTRANSACTION";
        public const string HomeRecentServicesTransaction = "HOMERECENTSERVICESTRANSACTION";
        public const string DriveBetterTransaction = "DRIVEBETTERTRANSACTION";
        public const string AppointmentsTransaction = "APPOINTMENTSTRANSACTION";
        public const string VirtualAppointmentsTransaction = "VIRTUALAPPOINTMENTSTRANSACTION";
        public const string HealthCardTransaction = "HEALTHCARDTRANSACTION";
        public const string RefundsTransaction = "REFUNDSTRANSACTION";
        public const string LifeClaimsTransaction = "LIFECLAIMSTRANSACTION";
        public const string WaitUrgencyTransaction = "WAITURGENCYTRANSACTION";
        public const string SupportTransaction = "SUPPORTTRANSACTION";
        public const string AssistanceHomeTransaction = "ASSISTANCEHOMETRANSACTION";
        public const string AssistanceTransaction = "ASSISTANCETRANSACTION";
        /// <summary>
        /// Whole-string equality matters here: VIRTUALATTENTIONCHAT is a prefix of
        /// VIRTUALATTENTIONCHATERROR, so a StartsWith test for the chat key would also accept the
        /// error key.
        /// </summary>
        public const string VirtualAttentionChat = "VIRTUALATTENTIONCHAT";
        public const string VirtualAttentionHistory = "VIRTUALATTENTIONHISTORY";
        public const string VirtualAttentionChatError = "VIRTUALATTENTIONCHATERROR";
        public const string VirtualAttentionHistoryError = "VIRTUALATTENTIONHISTORYERROR";
        public const string ChatBotEPS = "CHATBOTEPS";
        public const string ChatBotPAC = "CHATBOTPAC";
        public const string ChatBotPolicy = "CHATBOTPOLICY";
        public const string VirtualAttentionButton = "VIRTUALATTENTIONBUTTON";
        public const string OnlineInspectionTransaction = "ONLINEINSPECTIONTRANSACTION";
        public const string DashboardZendriveTransaction = "DASHBOARDZENDRIVETRANSACTION";
        public const string VirtualAttentionSDKError = "VIRTULATTENTIONSDKERROR";
        public const string VirtualAttentionSDKUnknownError = "VIRTUALATTENTIONUNKNOWNERROR";
        public const string VirtualAttentionErrorConsumingService = "VIRTUALATTENTIONERRORCONSUMINGSERVICE";
        /// <summary>
        /// Field name and value differ here, as they also do for the two SDK error keys above; what
        /// gets stored or sent is the value, so search by value when tracing a key.
        /// </summary>
        public const string UnavailabilityScreen = "INTERMITENCESCREEN";
        public const string ZendrivePermissionsErrors = "ZENDRIVEPERMISSIONSERRORS";
        public const string EPSProcedureTransaction = "EPSPROCEDURETRANSACTION";
        public const string BalancePocket = "BALANCEPOCKET";
        public const string PocketBalanceTransaction = "POCKETBALANCETRANSACTION";
        public const string BalanceHistoryTransaction = "BALANCEHISTORYTRANSACTION";
        public const string BalanceWithdrawTransaction = "BALANCEWITHDRAWTRANSACTION";
        public const string BalanceWithdrawInProgressTransaction = "BALANCEWITHDRAWINPROGRESSTRANSACTION";
        public const string BalanceBankAccountInscriptionTransaction = "BALANCEBANKACCOUNTINSCRIPTIONTRANSACTION";
        /// <summary>
        /// Unlike its neighbours this value is mixed case, and exact comparison means it must not
        /// be upper-cased; MenuIDConstant.CovidResult holds a different string, so the two are not
        /// interchangeable.
        /// </summary>
        public const string CovidResult = "CovidResult";
        public const string PreHomeAcceptTransaction = "PREHOMEACCEPTTRANSACTION";
        public const string PreHomeRejectTransaction = "PREHOMEREJECTTRANSACTION"; 
    }
}
