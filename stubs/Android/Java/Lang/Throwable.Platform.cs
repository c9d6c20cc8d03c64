// Stand-in for the java.lang.Throwable members the app calls (PrintStackTrace writes to the log).
namespace Java.Lang
{
    public partial class Throwable
    {
        public void PrintStackTrace() => Android.Util.Log.Warn("System.err", ToString());
    }
}
