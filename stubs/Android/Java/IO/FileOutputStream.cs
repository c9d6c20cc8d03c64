// Stand-in for java.io.FileOutputStream: writes a file of the machine's file system.
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileOutputStream", DoNotGenerateAcw = true)]
    public class FileOutputStream : Java.Lang.Object
    {
        readonly Stream stream;

        public FileOutputStream(File file)
            : this(file.AbsolutePath, false)
        {
        }

        public FileOutputStream(File file, bool append)
            : this(file.AbsolutePath, append)
        {
        }

        public FileOutputStream(string name)
            : this(name, false)
        {
        }

        public FileOutputStream(string name, bool append)
        {
            stream = new FileStream(name, append ? FileMode.Append : FileMode.Create, FileAccess.Write);
        }

        public void Write(byte[] b) => stream.Write(b, 0, b.Length);

        public void Write(byte[] b, int off, int len) => stream.Write(b, off, len);

        public void Write(int b) => stream.WriteByte((byte) b);

        public void Close() => stream.Dispose();
    }
}
