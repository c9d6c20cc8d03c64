/*
 * Holds the names of stored preference keys for the vehicle plate, family member, health
 * selections, document data, sync and tutorial flags, and fetch dates. Most are static properties;
 * two are const.
 */
namespace ZalvaVel.Core.Business.Constants
{
    public class PreferenceConstant
    {
        /// <summary>
        /// The protected constructor stops code outside this class and its subclasses from creating
        /// instances; callers use the static members through the class name.
        /// </summary>
        protected PreferenceConstant()
        {
        }

        public static string Plate => "Plate";

        public static string FamilyMember => "FamilyMember";

        public static string HealthCity => "HealthCity";

        /// <summary>
        /// The values for these health selections end in Id while the property names do not; the
        /// stored key is the value.
        /// </summary>
        public static string HealthHeadquarter => "HealthHeadquarterId";

        public static string HealthService => "HealthServiceId";

        public static string HealthProfessional => "HealthProfessionalId";

        public static string CityProfessional => "CityProfessional";

        public static string SyncPeriod => "SyncPeriod";

        public static string DocumentType => "DocumentType";

        public static string DocumentNumber => "DocumentNumber";

        public static string InitialRegisterState => "InitialRegisterState";

        public static string MaxDateStatusService => "MaxDateStatusService";

        public static string GtrTerms  => "GTRTerms";

        public static string GtrAccount => "GTRAccount";

        public static string GtrLastSynch => "GTRLastSynch";

        public static string AnomAccoutId => "AnomAccoutId";

        public static string PaymentReference => "PaymentReference";

        /// <summary>
        /// This field and UpdateDataForm are const rather than properties, so they are compile-time
        /// constants usable in switch labels; the value of UpdateDataForm also differs from its
        /// name.
        /// </summary>
        public const string BankFranchiseConfigurationFetchDate = "BankFranchiseConfigurationFetchDate";

        public const string UpdateDataForm = "IsOpenUpdateDataForm";

        public static string AccessToFitnessActivity => "AccessToFitnessActivity";

        public static string GpsPermissionActivated => "GpsPermissionActivated";

        public static string TermsAcepted => "termsAcepted";

        public static string TutorialDone => "TutorialDone";

        public static string TutorialZendriveDone => "TutorialZendriveDone";

        public static string TutorialPocketBalanceDone => "TutorialPocketBalanceDone";

        public static string BankAccountConfigurationFetchDate => "BankAccountConfigurationFetchDate";
    }
}
