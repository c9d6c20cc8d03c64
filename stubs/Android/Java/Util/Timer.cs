// Stand-in for java.util.Timer: a timer with no tasks yet (the app only keeps one and cancels it).
using Android.Runtime;

namespace Java.Util
{
    [Register("java/util/Timer", DoNotGenerateAcw = true)]
    public class Timer : Java.Lang.Object
    {
    }
}
