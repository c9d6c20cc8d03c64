/*
 * Gives the app one place to read and write persisted settings, passing each call to the
 * IPreferenceRepository resolved from ServiceLocator. Most methods form Save and Retrieve pairs on
 * one PreferenceConstant or SharedKeys key, so a value written by one is read back by its partner;
 * the generic RetrievePreference<T> and SavePreference cover any other key. Booleans take one of
 * two routes, the repository's dedicated bool methods or the generic methods typed as bool, and
 * each typed pair here uses a single route. Dates are stored either as tick counts or as DateTime
 * values, depending on the pair.
 */
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;

using System;

namespace ZalvaVel.Core.Business.Managers
{
    public class PreferenceManager
    {
        private readonly IPreferenceRepository preferenceRepository;

        public PreferenceManager()
        {
            preferenceRepository = ServiceLocator.Get<IPreferenceRepository>();
        }

        /// <summary>
        /// The caller picks T; it should be the type stored under key, as every typed wrapper below
        /// uses the same type for its save and its read.
        /// </summary>
        public T RetrievePreference<T>(string key)
        {
            return preferenceRepository.RetrievePreference<T>(key);
        }

        /// <summary>
        /// This method takes key then value, but the repository takes value then key, so the call
        /// swaps them. The typed wrappers call the repository directly in its own order.
        /// </summary>
        public void SavePreference(string key, object value)
        {
            preferenceRepository.SavePreference(value, key);
        }


        public void SavePlate( string value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.Plate );
        }

        public string RetrieveDocumentNumber() {
            return preferenceRepository.RetrievePreference<string>(PreferenceConstant.DocumentNumber);
        }

        public void SaveDocumentNumber( string document ) {
            preferenceRepository.SavePreference( document, PreferenceConstant.DocumentNumber );
        }

        public string RetrievePlate() {
            return preferenceRepository.RetrievePreference<string>( PreferenceConstant.Plate );
        }

        /// <summary>
        /// The whole HealthMember object is stored under FamilyMember and read back as the same
        /// type.
        /// </summary>
        public void SaveFamilyMember( HealthMember value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.FamilyMember );
        }

        public HealthMember RetrieveFamilyMember( ) {
            return preferenceRepository.RetrievePreference<HealthMember>( PreferenceConstant.FamilyMember );
        }

        public void SaveHealthCity( string value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.HealthCity );
        }

        public string RetrieveHealthCity( ) {
            return preferenceRepository.RetrievePreference<string>( PreferenceConstant.HealthCity );
        }

        public void SaveHealthHeadquarter( string value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.HealthHeadquarter );
        }

        public string RetrieveHealthHeadquarter( ) {
            return preferenceRepository.RetrievePreference<string>( PreferenceConstant.HealthHeadquarter );
        }

        public void SaveHealthService( string value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.HealthService );
        }

        public string RetrieveHealthService( ) {
            return preferenceRepository.RetrievePreference<string>( PreferenceConstant.HealthService );
        }

        public void SaveHealthProfessional( string value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.HealthProfessional );
        }

        /// <summary>
        /// CityProfessional has a save method but no typed retrieve here; reading it goes through
        /// RetrievePreference&lt;string&gt; with that key.
        /// </summary>
        public void SaveCityProfessional( string value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.CityProfessional );
        }

        public string RetrieveHealthProfessional( ) {
            return preferenceRepository.RetrievePreference<string>( PreferenceConstant.HealthProfessional );
        }

        /// <summary>
        /// SyncPeriod holds a BaseItem, the same type as the options returned by
        /// SettingsManager.FetchSynchronizationOptions.
        /// </summary>
        public void SaveSyncPeriod( BaseItem value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.SyncPeriod );
        }

        public BaseItem RetrieveSyncPeriod( ) {
            return preferenceRepository.RetrievePreference<BaseItem>( PreferenceConstant.SyncPeriod );
        }

        public void SaveDocumentType( DocumentType value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.DocumentType );
        }

        public DocumentType RetrieveDocumentType( ) {
            return preferenceRepository.RetrievePreference<DocumentType>( PreferenceConstant.DocumentType );
        }

        /// <summary>
        /// Device registration uses the repository's dedicated bool methods under
        /// InitialRegisterState, and IsRegisteredDevice reads it through the matching
        /// RetrieveBoolPreference.
        /// </summary>
        public void SaveDeviceRegister( bool value ) {
            preferenceRepository.SaveBoolPreferences( value, PreferenceConstant.InitialRegisterState );
        }

        public bool IsRegisteredDevice( ) {
            return preferenceRepository.RetrieveBoolPreference( PreferenceConstant.InitialRegisterState );
        }

        /// <summary>
        /// Called with no argument, this records the terms as visited (true); passing false stores
        /// false.
        /// </summary>
        public void SaveGTRTerms( bool visited = true ) {
            preferenceRepository.SavePreference( visited, PreferenceConstant.GtrTerms );
        }

        public bool IsGTRTerms( ) {
            return preferenceRepository.RetrievePreference<bool>( PreferenceConstant.GtrTerms );
        }

        public void SaveGTRAccount( string account ) {
            preferenceRepository.SavePreference( account, PreferenceConstant.GtrAccount );
        }

        /// <summary>
        /// Removes the key entirely instead of storing an empty account string.
        /// </summary>
        public void RemoveGTRAccount() {
            preferenceRepository.RemovePreference(PreferenceConstant.GtrAccount);
        }

        public string RetrieveGTRAccount( ) {
            return preferenceRepository.RetrievePreference<string>(PreferenceConstant.GtrAccount);
        }

        /// <summary>
        /// Stores the tick count as a long. RetrieveGTRLastSynch rebuilds it with new
        /// DateTime(ticks), so Kind comes back Unspecified, and a stored 0 would come back as
        /// DateTime.MinValue.
        /// </summary>
        public void SaveGTRLastSynch( DateTime dateTime ) {
            preferenceRepository.SavePreference( dateTime.Ticks, PreferenceConstant.GtrLastSynch );
        }

        public DateTime RetrieveGTRLastSynch( ) {
            return new DateTime( preferenceRepository.RetrievePreference<long>( PreferenceConstant.GtrLastSynch ) );
        }

        public void SaveAnomAccoutId(string id)
        {
            preferenceRepository.SavePreference(id, PreferenceConstant.AnomAccoutId);
        }

        /// <summary>
        /// Despite the Is prefix, this returns the stored string id, not a bool.
        /// </summary>
        public string IsAnomAccoutIdI()
        {
            return preferenceRepository.RetrievePreference<string>(PreferenceConstant.AnomAccoutId);
        }

        public void SavePaymentReference( string reference ) {
            preferenceRepository.SavePreference( reference, PreferenceConstant.PaymentReference );
        }

        public string RetrievePaymentReference( ) {
            return preferenceRepository.RetrievePreference<string>(PreferenceConstant.PaymentReference);
        }

        public void SaveAccessToFitnessActivity( bool accessToFitnessActivity ) {
            preferenceRepository.SavePreference( accessToFitnessActivity, PreferenceConstant.AccessToFitnessActivity );
        }

        public bool HasAccessToFitnessActivity( ) {
            return preferenceRepository.RetrievePreference<bool>(PreferenceConstant.AccessToFitnessActivity);
        }

        public void SaveGpsPermissionActivated( bool value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.GpsPermissionActivated );
        }

        public bool IsGpsPermissionActivated( ) {
            return preferenceRepository.RetrievePreference<bool>(PreferenceConstant.GpsPermissionActivated);
        }

        /// <summary>
        /// Pass-throughs to the repository's bool route for keys that have no typed wrapper here.
        /// </summary>
        public bool RetrieveBoolPreference( string prefKey ) {
            return preferenceRepository.RetrieveBoolPreference( prefKey );
        }

        public void SaveBoolPreferences( bool state, string prefKey ) {
            preferenceRepository.SaveBoolPreferences( state, prefKey );
        }

        /// <summary>
        /// Session and driver-policy values use SharedKeys keys rather than PreferenceConstant
        /// keys.
        /// </summary>
        public void SaveSessionStarted( bool value ) {
            preferenceRepository.SavePreference( value, SharedKeys.SessionStarted );
        }

        public bool HasSessionStarted( ) {
            return preferenceRepository.RetrievePreference<bool>( SharedKeys.SessionStarted );
        }

        public void SaveSeenTutorialZendrive( bool value ) {
            preferenceRepository.SavePreference( value, PreferenceConstant.TutorialZendriveDone );
        }

        public bool HasSeenTutorialZendrive( ) {
            return preferenceRepository.RetrievePreference<bool>( PreferenceConstant.TutorialZendriveDone );
        }

        /// <summary>
        /// Stores the DateTime value itself, unlike the GTR sync time, which is kept as ticks;
        /// RetrieveBankAccountConfigurationFetchDate reads it back as a DateTime.
        /// </summary>
        public void SaveBankAccountConfigurationFetchDate( DateTime fetchDate ) {
            preferenceRepository.SavePreference( fetchDate, PreferenceConstant.BankAccountConfigurationFetchDate );
        }

        /// <summary>
        /// The key here is a string literal, not a PreferenceConstant, and no method in this class
        /// reads it back.
        /// </summary>
        public void SaveFranchiseConfigurationFetchDate( DateTime fetchDate ) {
            preferenceRepository.SavePreference( fetchDate, "BankFranchiseConfigurationFetchDate" );
        }

        public DateTime RetrieveBankAccountConfigurationFetchDate( ) {
            return preferenceRepository.RetrievePreference<DateTime>( PreferenceConstant.BankAccountConfigurationFetchDate );
        }

        /// <summary>
        /// Delegates to a repository-specific clear, so which stored values it touches is decided
        /// by the repository.
        /// </summary>
        public void ClearCityFilter( ) {
            preferenceRepository.ClearCityFilter( );
        }

        /// <summary>
        /// The full DriverPolicyResponse DTO is stored and read back as a single object under
        /// SharedKeys.DriverPolicy.
        /// </summary>
        public void SaveDriverPolicy( Dtos.InsuranceService.DriverPolicyResponse value ) {
            preferenceRepository.SavePreference( value, SharedKeys.DriverPolicy );
        }

        public Dtos.InsuranceService.DriverPolicyResponse RetrieveDriverPolicy( ) {
            return preferenceRepository.RetrievePreference<Dtos.InsuranceService.DriverPolicyResponse>( SharedKeys.DriverPolicy );
        }
    }
}
