/*
 * Holds string identifiers for menu options, cards and views, mostly lower-case snake case with a
 * menu_option_ prefix. The values, not the field names, are what get compared, and several values
 * differ in wording from their field names. All members are const, so they can be used in switch
 * case labels and are compiled into callers.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class MenuIDConstant
    {
        public const string LifeClaims = "menu_option_life_claims";

        public const string Policy = "menu_option_policy";

        public const string Offices = "menu_option_offices";

        public const string HealthDirectory = "menu_option_health_directory";

        public const string MobilityHabits = "menu_option_mobility_habits";

        public const string AssistanceRecentServices = "menu_option_assistance_recent_services";

        public const string Grounding = "menu_option_grounding";

        public const string PagoExpress = "menu_option_pago_express";

        public const string Electricity = "menu_option_electricity";

        public const string Gtr = "menu_option_gtr";

        public const string Claims = "menu_option_claims";

        public const string Accident = "menu_option_accident";

        public const string ElectedDriver = "menu_option_elected_driver";

        public const string Soat = "menu_option_soat";

        /// <summary>
        /// This value lacks the option_ segment that most neighbours carry, so a filter on
        /// menu_option_ would not match it.
        /// </summary>
        public const string MobilityMuverang = "menu_mobility_muverang";

        public const string HomeAssistanceRecentServices = "menu_option_home_assistance_recent_services";

        public const string Plumbing = "menu_option_plumbing";

        public const string MembershipCard = "menu_option_membership_card";

        public const string Glasses = "menu_option_glasses";

        public const string WaitingTime = "menu_option_waiting_time";

        public const string DriverInfo = "menu_option_driver_info";

        public const string ReportIssue = "menu_option_report_issue";

        public const string Locksmith = "menu_option_locksmith";

        public const string CreateAppointment = "menu_option_create_appointment";

        public const string PhoneAdvisory = "menu_option_phone_advisory";

        public const string PendingAppointments = "menu_option_pending_appointments";

        public const string HiDoctor = "menu_option_hi_doctor";

        public const string OnlineInspection = "menu_option_online_inspection";

        public const string HealthHelp = "menu_option_health_help";

        public const string CovidInformation = "menu_option_covid_information";

        public const string Mobility = "menu_option_mobility";

        public const string Health = "menu_option_health";

        public const string Life = "menu_option_life";

        /// <summary>
        /// Value and name diverge here: Home maps to menu_option_house. The same holds for
        /// CovidPatientTracking, OnlineBuyDigitalLeasing, ChatRecentExpertVirtualAttention and
        /// InHealthUrgencyCard below, so search by value when tracing a menu ID.
        /// </summary>
        public const string Home = "menu_option_house";

        public const string AdvisoryTravel = "menu_option_advisory_travel";

        public const string AssistanceTravel = "menu_option_assistance_travel";

        public const string ClaimsTravel = "menu_option_claims_travel";

        public const string ZendriveMobilityHabits = "menu_option_zendrive_mobility_habits";

        /// <summary>
        /// The chat and recent-chat IDs differ only in a middle segment, so both must be matched
        /// exactly to tell them apart.
        /// </summary>
        public const string ChatExpertVirtualAttention = "menu_option_chat_virtual_attention";

        public const string VirtualAppointmentScheduled = "menu_option_virtual_appointment_scheduled";

        public const string ChatRecentExpertVirtualAttention = "menu_option_chat_resent_virtual_attention";

        public const string HistoryVirtualAttention = "menu_option_history_virtual_attention";

        public const string CovidPatientTracking = "menu_option_covid_patient";

        public const string CovidResult = "menu_option_covid_result";

        public const string ConsultVaccinationAppointment = "menu_option_consult_vaccination_appointment";

        public const string VaccinationStage = "menu_option_vaccination_stage";

        public const string VaccinationPoints = "menu_option_vaccination_points";

        public const string UpdateData = "menu_option_update_data";

        public const string ImportantInformation = "menu_option_important_information";

        public const string AnswerQuestions = "menu_option_answer_questions";

        public const string OnlineBuyTravel = "menu_option_online_buy_travel";

        public const string OnlineBuyDigitalLeasing = "menu_option_online_buy_digital_lease";

        public const string OnlineBuyCar = "menu_option_online_buy_car";

        public const string OnlineBuyBike = "menu_option_online_buy_bike";

        public const string OnlineBuyMotorcycle = "menu_option_online_buy_motorcycle";

        public const string OnlineBuySoat = "menu_option_online_buy_soat";

        public const string ChangeIPS = "menu_option_change_ips";

        public const string PBSCertificate = "menu_option_pbs_certificate";

        /// <summary>
        /// From here the pocket IDs mix styles: Pocket keeps the menu_option_ prefix, while
        /// BalancePocket, PaymentsPocket and the account pockets below end in _pocket and have no
        /// prefix.
        /// </summary>
        public const string Pocket = "menu_option_pocket";

        /// <summary>
        /// BalancePocket here is balance_pocket, while AXAConstants.BalancePocket is BALANCEPOCKET;
        /// the two are separate keys despite the shared field name.
        /// </summary>
        public const string BalancePocket = "balance_pocket";

        public const string PaymentsPocket = "payments_pocket";

        /// <summary>
        /// PbsProcedure sits among the pocket IDs but keeps the menu_option_ prefix, so grouping by
        /// position in this class is not the same as grouping by prefix.
        /// </summary>
        public const string PbsProcedure = "menu_option_pbs_procedure";

        public const string SavingsOrCheckingAccountPocket = "savings_or_checking_account_pocket";

        public const string BancolombiaAtHandPocket = "bancolombia_at_hand_pocket";
        public const string NequiPocket = "nequi_pocket";
        public const string CreditCardsPocket = "credit_cards_pocket";

        /// <summary>
        /// The four urgency-card IDs that follow all share both the menu_option_ prefix and the
        /// _urgency_card suffix.
        /// </summary>
        public const string HelpDifficultyAttentionAppointment = "menu_option_help_difficulty_attention_appointment";

        public const string InHealthUrgencyCard = "menu_option_inhealt_urgency_card";

        public const string OnMyTripUrgencyCard = "menu_option_onmytrip_urgency_card";

        public const string IVariedUrgencyCard = "menu_option_ivaried_urgency_card";

        public const string ICrashedUrgencyCard = "menu_option_icrashed_urgency_card";

        /// <summary>
        /// These two values have no menu_option_ prefix; VaccinationAppointmentURL holds a key
        /// string, not an address itself.
        /// </summary>
        public const string PreHomeViewID = "pre_home_view";

        public const string VaccinationAppointmentURL = "vaccination_appointment_url";
    }
}
