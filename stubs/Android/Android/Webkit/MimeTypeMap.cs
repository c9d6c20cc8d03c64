// Stand-in for android.webkit.MimeTypeMap: file extensions and MIME types of common files.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/MimeTypeMap", DoNotGenerateAcw = true)]
    public class MimeTypeMap : Java.Lang.Object
    {
        static readonly Dictionary<string, string> types = new Dictionary<string, string> {
            ["pdf"] = "application/pdf", ["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["png"] = "image/png",
            ["gif"] = "image/gif", ["bmp"] = "image/bmp", ["webp"] = "image/webp", ["mp4"] = "video/mp4",
            ["3gp"] = "video/3gpp", ["txt"] = "text/plain", ["html"] = "text/html", ["json"] = "application/json",
            ["doc"] = "application/msword", ["docx"] = "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            ["xls"] = "application/vnd.ms-excel", ["xlsx"] = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            ["zip"] = "application/zip",
        };

        static readonly MimeTypeMap singleton = new MimeTypeMap();

        MimeTypeMap()
        {
        }

        public static MimeTypeMap Singleton => singleton;

        public static string GetFileExtensionFromUrl(string url)
        {
            var path = (url ?? "").Split('?', '#')[0];
            var name = path.Substring(path.LastIndexOf('/') + 1);
            var dot = name.LastIndexOf('.');
            return dot < 0 ? "" : name.Substring(dot + 1);
        }

        public string GetMimeTypeFromExtension(string extension) => extension != null && types.TryGetValue(extension.ToLowerInvariant(), out var t) ? t : null;
    }
}
