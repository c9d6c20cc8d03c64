// Stand-in for Realm's RealmConfigurationBase and RealmConfiguration: the file path, schema version and migration.
using System;
using System.IO;

namespace Realms
{
    public abstract class RealmConfigurationBase
    {
        protected RealmConfigurationBase()
        {
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            DatabasePath = Path.Combine(string.IsNullOrEmpty(folder) ? Directory.GetCurrentDirectory() : folder, "default.realm");
        }

        public static RealmConfigurationBase DefaultConfiguration { get; set; }

        public string DatabasePath { get; }

        public ulong SchemaVersion { get; set; }
    }

    public class RealmConfiguration : RealmConfigurationBase
    {
        public delegate void MigrationCallbackDelegate(Migration migration, ulong oldSchemaVersion);

        public MigrationCallbackDelegate MigrationCallback { get; set; }
    }
}
