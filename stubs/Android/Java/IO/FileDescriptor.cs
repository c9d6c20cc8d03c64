// Stand-in for java.io.FileDescriptor: names an open file (the stand-in keeps its path).
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/FileDescriptor", DoNotGenerateAcw = true)]
    public sealed class FileDescriptor : Java.Lang.Object
    {
        internal FileDescriptor(string path)
        {
            Path = path;
        }

        internal string Path { get; }
    }
}
