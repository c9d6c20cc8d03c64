// Stand-in for java.io.FileInputStream: reads a file of the machine's file system.
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileInputStream", DoNotGenerateAcw = true)]
    public class FileInputStream : Java.Lang.Object
    {
        readonly Stream stream;

        public FileInputStream(File file)
            : this(file.AbsolutePath)
        {
        }

        public FileInputStream(string name)
        {
            if (!System.IO.File.Exists(name))
                throw new FileNotFoundException(name);
            stream = System.IO.File.OpenRead(name);
        }

        public FileInputStream(FileDescriptor fd)
            : this(fd.Path)
        {
        }

        // The number of bytes read, or -1 at the end of the file.
        public int Read(byte[] b) => Read(b, 0, b.Length);

        public int Read(byte[] b, int off, int len)
        {
            int n = stream.Read(b, off, len);
            return n == 0 && len > 0 ? -1 : n;
        }

        public int Read() => stream.ReadByte();

        public void Close() => stream.Dispose();
    }
}
