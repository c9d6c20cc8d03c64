// Stand-in for android.content.ContentResolver: the device's content providers as in-memory tables (one
// per content URI path; the calendar provider starts with one calendar) and files behind file:// URIs, the
// app's FileProvider URIs and the external storage's document URIs. A selection is "column = ?" or
// "column == value|column" clauses joined by AND.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Database;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public class ContentResolver : Java.Lang.Object
    {
        public const string SchemeFile = "file";

        internal static readonly ContentResolver ForApp = new ContentResolver();

        readonly Dictionary<string, List<Dictionary<string, object>>> tables = new Dictionary<string, List<Dictionary<string, object>>>();
        long nextId = 1;

        ContentResolver()
        {
            Table("com.android.calendar/calendars").Add(new Dictionary<string, object> {
                ["_id"] = 1L, ["account_name"] = "device", ["ownerAccount"] = "device", ["calendar_displayName"] = "Calendar",
            });
        }

        List<Dictionary<string, object>> Table(string key)
        {
            if (!tables.TryGetValue(key, out var rows))
                tables[key] = rows = new List<Dictionary<string, object>>();
            return rows;
        }

        static string KeyOf(Android.Net.Uri uri) => uri.Authority + uri.Path.TrimEnd('/');

        // The external storage's documents provider: a document id "primary:<path>" is that path on the device's
        // external storage.
        internal const string ExternalStorageDocuments = "com.android.externalstorage.documents";

        // The file behind a file:// URI, a FileProvider content URI or an external storage document, or null.
        internal static string FileOf(Android.Net.Uri uri)
        {
            if (uri.Scheme == SchemeFile)
                return uri.Path;
            if (uri.Authority == ExternalStorageDocuments && uri.LastPathSegment?.StartsWith("primary:") == true)
                return Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, uri.LastPathSegment.Substring("primary:".Length));
            return Android.Support.V4.Content.FileProvider.PathOf(uri);
        }

        public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            var file = FileOf(uri);
            if (file != null) {
                var columns = projection ?? new[] { Android.Provider.OpenableColumns.DisplayName, Android.Provider.OpenableColumns.Size };
                var cursor = new MatrixCursor(columns);
                if (File.Exists(file))
                    cursor.AddRow(columns.Select(c => c == Android.Provider.OpenableColumns.DisplayName ? Path.GetFileName(file)
                        : c == Android.Provider.OpenableColumns.Size ? (object) new FileInfo(file).Length
                        : c == "_data" ? file : null).ToArray());
                return cursor;
            }
            lock (tables) {
                var rows = Select(Table(KeyOf(uri)), selection, selectionArgs).ToList();
                var columns = projection ?? rows.SelectMany(r => r.Keys).Distinct().ToArray();
                var cursor = new MatrixCursor(columns);
                foreach (var row in rows)
                    cursor.AddRow(columns.Select(c => row.TryGetValue(c, out var v) ? v : null).ToArray());
                return cursor;
            }
        }

        public Android.Net.Uri Insert(Android.Net.Uri url, ContentValues values)
        {
            lock (tables) {
                var row = new Dictionary<string, object>(values.Values);
                if (!row.TryGetValue("_id", out var id) || id == null || id as string == "")
                    row["_id"] = id = nextId++;
                Table(KeyOf(url)).Add(row);
                return Android.Net.Uri.WithAppendedPath(url, Convert.ToString(id));
            }
        }

        public int Update(Android.Net.Uri uri, ContentValues values, string where, string[] selectionArgs)
        {
            lock (tables) {
                var rows = Select(Table(KeyOf(uri)), where, selectionArgs).ToList();
                foreach (var row in rows)
                    foreach (var pair in values.Values)
                        row[pair.Key] = pair.Value;
                return rows.Count;
            }
        }

        public int Delete(Android.Net.Uri url, string where, string[] selectionArgs)
        {
            lock (tables) {
                var table = Table(KeyOf(url));
                var rows = Select(table, where, selectionArgs).ToList();
                table.RemoveAll(rows.Contains);
                return rows.Count;
            }
        }

        static IEnumerable<Dictionary<string, object>> Select(List<Dictionary<string, object>> rows, string selection, string[] args)
        {
            if (string.IsNullOrWhiteSpace(selection))
                return rows;
            var clauses = selection.Split(new[] { " AND ", " and " }, StringSplitOptions.RemoveEmptyEntries);
            int arg = 0;
            var tests = new List<Func<Dictionary<string, object>, bool>>();
            foreach (var clause in clauses) {
                var parts = clause.Split(new[] { "==", "=" }, 2, StringSplitOptions.None);
                var column = parts[0].Trim();
                var right = parts.Length > 1 ? parts[1].Trim() : "";
                if (right == "?") {
                    var value = args != null && arg < args.Length ? args[arg++] : null;
                    tests.Add(r => Equal(r, column, value));
                } else if (right.StartsWith("'") || char.IsDigit(right.FirstOrDefault()) || right.StartsWith("-")) {
                    var value = right.Trim('\'');
                    tests.Add(r => Equal(r, column, value));
                } else {
                    tests.Add(r => r.TryGetValue(right, out var other) && Equal(r, column, Convert.ToString(other)));
                }
            }
            return rows.Where(r => tests.All(t => t(r)));
        }

        static bool Equal(Dictionary<string, object> row, string column, string value)
        {
            return row.TryGetValue(column, out var v) && Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) == value;
        }

        public string GetType(Android.Net.Uri url)
        {
            var file = FileOf(url);
            return file == null ? null : Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension(Path.GetExtension(file).TrimStart('.').ToLowerInvariant());
        }

        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var file = FileOf(uri) ?? throw new Java.IO.FileNotFoundException(uri.ToString());
            if (!File.Exists(file))
                throw new Java.IO.FileNotFoundException(file);
            return File.OpenRead(file);
        }

        public Stream OpenOutputStream(Android.Net.Uri uri)
        {
            var file = FileOf(uri) ?? throw new Java.IO.FileNotFoundException(uri.ToString());
            return new FileStream(file, FileMode.Create);
        }

        public Android.OS.ParcelFileDescriptor OpenFileDescriptor(Android.Net.Uri uri, string mode)
        {
            var file = FileOf(uri) ?? throw new Java.IO.FileNotFoundException(uri.ToString());
            return Android.OS.ParcelFileDescriptor.Open(new Java.IO.File(file), mode.Contains("w") ? Android.OS.ParcelFileMode.ReadWrite | Android.OS.ParcelFileMode.Create : Android.OS.ParcelFileMode.ReadOnly);
        }
    }
}
