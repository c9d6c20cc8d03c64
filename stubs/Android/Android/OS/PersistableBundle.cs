// Stand-in for android.os.PersistableBundle: a Bundle of plain values (see BaseBundle).
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/PersistableBundle", DoNotGenerateAcw = true)]
    public sealed class PersistableBundle : BaseBundle
    {
    }
}
