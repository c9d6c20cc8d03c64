// Stand-in for android.os.ParcelFileDescriptor: an open file of the stand-in's file system.
using System.IO;
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/ParcelFileDescriptor", DoNotGenerateAcw = true)]
    public class ParcelFileDescriptor : Java.Lang.Object
    {
        ParcelFileDescriptor(string path)
        {
            Path = path;
        }

        internal string Path { get; }

        public Java.IO.FileDescriptor FileDescriptor => new Java.IO.FileDescriptor(Path);

        public static ParcelFileDescriptor Open(Java.IO.File file, [GeneratedEnum] ParcelFileMode mode)
        {
            if ((mode & ParcelFileMode.Create) == 0 && !File.Exists(file.AbsolutePath))
                throw new Java.IO.FileNotFoundException(file.AbsolutePath);
            return new ParcelFileDescriptor(file.AbsolutePath);
        }
    }
}
