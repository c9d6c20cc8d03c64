// Stand-in for Realm's Realm: an object store kept as JSON in a file at the configuration's path. Each instance
// reads the file when it opens; Write reloads it, runs the changes and saves it, so later instances and later
// processes read what earlier ones wrote. Opening a file of an older schema version runs the migration callback.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Realms.Schema;
using Realms.Weaving;

namespace Realms
{
    public class Realm
    {
        private const string KeyField = "_key";
        private static readonly Dictionary<string, object> fileLocks = new Dictionary<string, object>();

        private readonly RealmConfigurationBase config;
        private JObject objects;
        private Dictionary<string, JObject> rows;
        private ulong version;
        private bool inTransaction;

        private Realm(RealmConfigurationBase config)
        {
            this.config = config;
        }

        public static Realm GetInstance(RealmConfigurationBase config)
        {
            var realm = new Realm(config);
            lock (realm.FileLock)
            {
                if (realm.Load() && realm.version < realm.config.SchemaVersion)
                    realm.Migrate();
            }
            return realm;
        }

        public void Write(Action action)
        {
            lock (FileLock)
            {
                Load();
                inTransaction = true;
                try
                {
                    action();
                    Save();
                }
                catch
                {
                    Load();
                    throw;
                }
                finally
                {
                    inTransaction = false;
                }
            }
        }

        public void Refresh()
        {
            lock (FileLock)
                Load();
        }

        public T Add<T>(T obj, bool update = false) where T : RealmObject
        {
            RequireTransaction();
            var type = obj.GetType();
            lock (RealmSchema.DefaultTypes)
                if (RealmSchema.DefaultTypes.Count > 0 && !RealmSchema.DefaultTypes.Contains(type))
                    throw new ArgumentException($"The class {type.Name} is not in the schema of this realm.");

            var helper = HelperOf(type);
            if (obj.IsManaged)
            {
                if (obj.ManagingRealm.config.DatabasePath != config.DatabasePath)
                    throw new InvalidOperationException("The object is already managed by another realm.");
                obj.ManagingRealm = this;
                if (helper == null)
                    CopyProperties(obj, RowOf(obj, forWrite: true));
                return obj;
            }

            var primaryKey = type.GetProperties().FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute)));
            object keyValue = null;
            if (primaryKey != null && (helper == null || !helper.TryGetPrimaryKeyValue(obj, out keyValue)))
                keyValue = primaryKey.GetValue(obj);

            var table = Table(type.Name);
            var row = primaryKey == null ? null : table.Children<JObject>()
                .FirstOrDefault(r => JToken.DeepEquals(r[primaryKey.Name], ToToken(keyValue)));
            if (row != null && !update)
                throw new InvalidOperationException($"A {type.Name} with primary key {keyValue} already exists.");

            if (row == null)
            {
                row = new JObject { [KeyField] = Guid.NewGuid().ToString("N") };
                if (primaryKey != null)
                    row[primaryKey.Name] = ToToken(keyValue);
                table.Add(row);
                rows[(string)row[KeyField]] = row;
            }

            obj.ManagingRealm = this;
            obj.Key = (string)row[KeyField];
            if (helper != null)
                helper.CopyToRealm(obj, update, false);
            else
                CopyProperties(obj, row);
            return obj;
        }

        public void Remove(RealmObject obj)
        {
            RequireTransaction();
            if (obj == null || !obj.IsManaged)
                throw new ArgumentException("Only an object stored in a realm can be removed.");
            RowOf(obj).Remove();
            rows.Remove(obj.Key);
        }

        public void RemoveAll<T>() where T : RealmObject
        {
            RequireTransaction();
            foreach (var row in Table(typeof(T).Name).Children<JObject>())
                rows.Remove((string)row[KeyField]);
            objects[typeof(T).Name] = new JArray();
        }

        public IQueryable<T> All<T>() where T : RealmObject
        {
            var helper = HelperOf(typeof(T));
            return Table(typeof(T).Name).Children<JObject>().Select(row =>
            {
                var obj = helper != null ? (T)helper.CreateInstance() : Activator.CreateInstance<T>();
                if (helper == null)
                    foreach (var property in StoredProperties(typeof(T)).Where(p => row[p.Name] != null))
                        property.SetValue(obj, row[property.Name].ToObject(property.PropertyType));
                obj.ManagingRealm = this;
                obj.Key = (string)row[KeyField];
                return obj;
            }).ToList().AsQueryable();
        }

        /// <summary>Objects of a class by its stored name, read as dynamic objects (as a migration sees them).</summary>
        public IQueryable<dynamic> All(string className)
        {
            return Table(className).Children<JObject>().Select(row =>
            {
                IDictionary<string, object> item = new ExpandoObject();
                foreach (var field in row.Properties().Where(f => f.Name != KeyField))
                    item[field.Name] = field.Value is JValue value ? value.Value : field.Value.ToObject<List<object>>();
                return (dynamic)item;
            }).ToList().AsQueryable();
        }

        internal JObject RowOf(RealmObject obj, bool forWrite = false)
        {
            if (forWrite && !inTransaction)
                throw new InvalidOperationException("Cannot modify managed objects outside of a write transaction.");
            if (!rows.TryGetValue(obj.Key, out var row))
                throw new InvalidOperationException("The object has been removed from the realm.");
            return row;
        }

        internal void CheckUnique(RealmObject obj, string propertyName, string value)
        {
            if (Table(obj.GetType().Name).Children<JObject>().Any(r => (string)r[KeyField] != obj.Key && (string)r[propertyName] == value))
                throw new InvalidOperationException($"Another {obj.GetType().Name} already has {propertyName} {value}.");
        }

        private object FileLock
        {
            get
            {
                lock (fileLocks)
                {
                    var path = Path.GetFullPath(config.DatabasePath);
                    if (!fileLocks.TryGetValue(path, out var fileLock))
                        fileLocks[path] = fileLock = new object();
                    return fileLock;
                }
            }
        }

        private void Migrate()
        {
            var oldRealm = new Realm(config);
            oldRealm.Load();
            inTransaction = true;
            try
            {
                (config as RealmConfiguration)?.MigrationCallback?.Invoke(new Migration(oldRealm, this), version);
                version = config.SchemaVersion;
                Save();
            }
            finally
            {
                inTransaction = false;
            }
        }

        private bool Load()
        {
            JObject file = null;
            if (File.Exists(config.DatabasePath))
            {
                using (var reader = new JsonTextReader(new StreamReader(config.DatabasePath)) { DateParseHandling = DateParseHandling.None })
                    file = JObject.Load(reader);
            }

            version = file == null ? config.SchemaVersion : (ulong)file["schemaVersion"];
            objects = (JObject)file?["objects"] ?? new JObject();
            rows = objects.Properties().SelectMany(p => p.Value.Children<JObject>()).ToDictionary(r => (string)r[KeyField]);
            return file != null;
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(config.DatabasePath)));
            var temporary = config.DatabasePath + ".tmp";
            File.WriteAllText(temporary, new JObject { ["schemaVersion"] = version, ["objects"] = objects }.ToString(Formatting.None));
            File.Move(temporary, config.DatabasePath, true);
        }

        private void RequireTransaction()
        {
            if (!inTransaction)
                throw new InvalidOperationException("Cannot modify the realm outside of a write transaction.");
        }

        private JArray Table(string className)
        {
            if (!(objects[className] is JArray table))
                objects[className] = table = new JArray();
            return table;
        }

        private static IRealmObjectHelper HelperOf(Type type)
        {
            var woven = type.GetCustomAttribute<WovenAttribute>();
            return woven == null ? null : (IRealmObjectHelper)Activator.CreateInstance(woven.HelperType, true);
        }

        private static IEnumerable<PropertyInfo> StoredProperties(Type type)
        {
            return type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.DeclaringType != typeof(RealmObject));
        }

        private static void CopyProperties(RealmObject obj, JObject row)
        {
            foreach (var property in StoredProperties(obj.GetType()))
                row[property.Name] = ToToken(property.GetValue(obj));
        }

        private static JToken ToToken(object value)
        {
            return value == null ? JValue.CreateNull() : JToken.FromObject(value);
        }
    }
}
