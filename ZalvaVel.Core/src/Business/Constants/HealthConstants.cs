/*
 * Groups string constants used by the health features: app identifiers, a payment description,
 * health plan names, headquarters and service codes, and screen keys. Every member is a public
 * const, so the compiler copies its value into each assembly that reads it, and a changed value
 * reaches other assemblies only once they are recompiled. There is no logic here; callers compare
 * their own strings against these values.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class HealthConstants
    {
        /// <summary>
        /// App identifiers held as upper-case strings; a comparison with the default ordinal string
        /// equality is case-sensitive, so a lower-case input would not match.
        /// </summary>
        public const string MovilMidenex = "MOVILSURA";
        public const string DinamicaApp = "MOVILDINAMICASURA";
        public const string EPSApp = "MOVILEPSPOS";
        public const string OdontologyApp = "MOVILEPSODONTOLOGIA";
        public const string ExternalSpecialist = "MOVILSURAEXTERNA";
        /// <summary>
        /// This value contains an accented capital letter, so any text it is compared with or sent
        /// alongside must keep that character's encoding to match.
        /// </summary>
        public const string AppointmentPaymentDescription = "COPAGO CITA MÉDICA";
        public const string VaccinationAppointment = "EPSVACCINATION";
        public const string VirtualHeadquarterIdentification = "SALUD MIDENEX VIRTUAL";
        /// <summary>
        /// The plan names that follow are matched as whole strings, including their inner spaces.
        /// </summary>
        public const string GlobalFamilyHealthPlanCode = "PLAN SALUD GLOBAL FAMILIAR";
        public const string GlobalCollectiveHealthPlanCode = "PLAN SALUD GLOBAL COLECTIVO";
        public const string GlobalElderFamilyHealthPlanCode = "SALUD GLOBAL FAMILIAR MAYORES";
        public const string GlobalElderCollectiveHealthPlanCode = "SALUD GLOBAL COLECTIVO MAYORES";
        public const string EvolvesFamilyHealthPlanCode = "PLAN SALUD EVOLUCIONA FAMILIAR";
        public const string EvolvesCollectiveHealthPlanCode = "PLAN SALUD EVOLUCIONA COLECTIVO";
        public const string CollectiveHealthPlanCode = "SALUD CLASICO COLECTIVO MAYORES";
        public const string FamilyHealthPlanCode = "SALUD CLASICO FAMILIAR MAYORES";
        public const string Pbs = "EPS";
        /// <summary>
        /// Numeric-looking codes from here on are strings, so they compare as text and must be
        /// parsed before any arithmetic.
        /// </summary>
        public const string VirtualHeadquarterCode = "147502";
        public const string VirtualHeadquarter = "SURATA";
        public const string SpecialistAppointment = "SpecialistAppointment";
        public const string PriorityAppointmentServiceId = "50285";
        public const string VirtualGeneralDoctorCode = "7000026";
        public const string GeneralAppointmentServiceId = "50110";
        public const string PharmaceuticalChemist = "8902184";
        public const string SocialWork = "7000088";
        public const string ProgrammedPsychology = "8902086";
        public const string Nutitrion = "8902062";
        public const string GeneralTranselca = "70000262";
        public const string GeneralPriority = "3000056";
        public const string GeneralMoniameros = "70000263";
        public const string GeneralTipielAppointmentServiceId = "700002614";
        public const string VirtualPhysiotherapyEvaluation = "500833";
        public const string VirtualPhysiotherapyTreatment = "500843";
        /// <summary>
        /// The last three values are screen keys written in upper snake case.
        /// </summary>
        public const string EmailString = "correo";
        public const string PersonalScreen = "PERSONAL_DATA_SCREEN";
        public const string ContactScreen = "CONTACT_SCREEN";
        public const string SuccessScreen = "SUCCESS_SCREEN";
    }
}
