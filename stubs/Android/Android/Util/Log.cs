// Stand-in for android.util.Log: writes "D/tag: message" lines to the host's log (standard error by default).
using System;
using System.IO;
using Android.Runtime;

namespace Android.Util
{
    [Register("android/util/Log", DoNotGenerateAcw = true)]
    public sealed class Log : Java.Lang.Object
    {
        // Where log lines go; the host may point it elsewhere.
        public static TextWriter Writer { get; set; } = Console.Error;

        static int Write(char level, string tag, string msg, Java.Lang.Throwable tr = null)
        {
            var line = level + "/" + tag + ": " + msg + (tr == null ? "" : Environment.NewLine + tr);
            lock (Writer)
                Writer.WriteLine(line);
            return line.Length;
        }

        public static int Debug(string tag, string msg) => Write('D', tag, msg);
        public static int Warn(string tag, string msg) => Write('W', tag, msg);
        public static int Error(string tag, string msg) => Write('E', tag, msg);
        public static int Error(string tag, string msg, Java.Lang.Throwable tr) => Write('E', tag, msg, tr);
        public static int Debug(string tag, string format, params object[] args) => Write('D', tag, string.Format(format, args));
        public static int Warn(string tag, string format, params object[] args) => Write('W', tag, string.Format(format, args));
        public static int Error(string tag, string format, params object[] args) => Write('E', tag, string.Format(format, args));
    }
}
