/*
 * Builds the Realm configuration for schema version 15 with a migration callback, and installs it
 * as Realm's default configuration every time CurrentConfiguration is read. When Realm opens a
 * file stored at an older version, the callback picks its steps by that old version: copying
 * SOATResponse data into SOATResponseRealm, clearing HealthMemberRealm objects, or refreshing the
 * old realm.
 */
using System.Linq;
using Realms;
using ZalvaVel.Core.Data.Entities;

namespace ZalvaVel.Core.Data.Configuration
{
    public static class DatabaseConfiguration
    {
        /// <summary>
        /// Files stored below this number go through the migration callback, which branches on
        /// their old version.
        /// </summary>
        private const int currentVersion = 15;

        public static RealmConfigurationBase CurrentConfiguration
        {
            get
            {
                RealmConfigurationBase config = new RealmConfiguration
                {
                    SchemaVersion = currentVersion,
                    MigrationCallback = (migration, oldSchemaVersion) =>
                    {
                        // These checks are separate ifs, so one file can hit several: a file at
                        // version 3 gets the SOAT copy and then, since 3 < 13, the health member
                        // removal too.
                        if (oldSchemaVersion == 3)
                        {
                            SOATMigration(migration);
                        }

                        if (oldSchemaVersion < 13)
                        {
                            RemoveAllHealthMembers(migration);
                        }

                        if (oldSchemaVersion == 14)
                        {
                            // Any error from refreshing the old realm is swallowed, so the
                            // migration carries on.
                            try
                            {
                                var realm = migration.OldRealm;
                                realm.Refresh();
                            }
                            catch { }
                        }
                    }
                };

                // Reading the property replaces the global default, so later default opens use
                // this schema version and migration.
                RealmConfiguration.DefaultConfiguration = config;

                return RealmConfiguration.DefaultConfiguration;
            }
        }

        private static void RemoveAllHealthMembers(Migration migration)
        {
            migration.NewRealm.RemoveAll<HealthMemberRealm>();
        }

        private static void SOATMigration(Migration migration)
        {
            var items = migration.OldRealm.All("SOATResponse");

            // Old objects are read dynamically by class name and copied field by field into new
            // typed objects that are added to the new realm.
            for (int i = 0; i < items.Count(); i++)
            {
                var oldItem = items.ElementAt(i);

                SOATResponseRealm newItem = new SOATResponseRealm();

                newItem.Plate = oldItem.Plate;
                newItem.Enabled = oldItem.Enabled;
                newItem.ExpeditionDate = oldItem.ExpeditionDate;
                newItem.StartValidityDate = oldItem.StartValidityDate;
                newItem.ExpirationDate = oldItem.ExpirationDate;
                newItem.PolicyholderDocumentNumber = oldItem.PolicyholderDocumentNumber;
                newItem.PolicyNumber = oldItem.PolicyNumber;
                newItem.PolicyholderDocumentType = oldItem.PolicyholderDocumentType;
                newItem.Vin = oldItem.Vin;
                newItem.PolicyCode = oldItem.PolicyCode;
                newItem.PolicyDigital = oldItem.PolicyDigital;

                migration.NewRealm.Add(newItem);
            }
        }
    }
}
