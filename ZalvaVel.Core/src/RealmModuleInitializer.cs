/*
 * Registers the app's Realm entity types in the default schema when the module initializes.
 * ModuleInitializer runs Initialize before other code in the module is used, so a Realm opened
 * with the default configuration already knows these eleven classes.
 */
using Realms;
using Realms.Schema;

internal class RealmModuleInitializer
{
    [System.Runtime.CompilerServices.ModuleInitializer]
    public static void Initialize()
    {
        // A new RealmObject class must be added to this array, or it will be missing from the
        // default schema.
        RealmSchema.AddDefaultTypes(new[] { 
			typeof(global::ZalvaVel.Core.Data.Entities.AddressItemRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.FamilyGroupMemberRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.LicensePlateRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.LocationPlateRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.SOATResponseRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.UserDataSyncStateRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.VehicleItemRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.PushNotificationRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.HealthMemberRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.BankAccountConfigurationRealm), 
			typeof(global::ZalvaVel.Core.Data.Entities.FranchiseRealm)         });
    }
}
