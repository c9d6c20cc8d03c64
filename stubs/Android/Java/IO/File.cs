// Stand-in for java.io.File (Java.IO.File): a path on the machine's file system.
using System;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/File", DoNotGenerateAcw = true)]
    public class File : Java.Lang.Object, ISerializable
    {
        public static readonly string Separator = "/";

        readonly string path;

        public File(string pathname)
        {
            path = pathname ?? throw new ArgumentNullException(nameof(pathname));
        }

        public File(string parent, string child)
            : this(parent == null ? child : System.IO.Path.Combine(parent, child))
        {
        }

        public File(File parent, string child)
            : this(parent?.path, child)
        {
        }

        protected File(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        public File AbsoluteFile => new File(AbsolutePath);
        public File CanonicalFile => AbsoluteFile;
        public string Parent => System.IO.Path.GetDirectoryName(AbsolutePath.TrimEnd('/'));
        public File ParentFile => Parent == null ? null : new File(Parent);
        public bool IsDirectory => Directory.Exists(path);
        public bool IsFile => System.IO.File.Exists(path);

        public bool Exists() => IsFile || IsDirectory;
        public long Length() => IsFile ? new FileInfo(path).Length : 0;

        public bool Mkdirs()
        {
            if (IsDirectory)
                return false;
            Directory.CreateDirectory(path);
            return true;
        }

        public override string ToString() => path;

        public override bool Equals(object obj) => obj is File other && other.AbsolutePath == AbsolutePath;

        public override int GetHashCode() => AbsolutePath.GetHashCode();
    }
}
