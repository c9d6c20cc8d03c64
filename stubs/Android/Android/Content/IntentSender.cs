// Stand-in for android.content.IntentSender and its SendIntentException.
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/IntentSender", DoNotGenerateAcw = true)]
    public sealed class IntentSender : Java.Lang.Object
    {
        IntentSender()
        {
        }

        [Register("android/content/IntentSender$SendIntentException", DoNotGenerateAcw = true)]
        public class SendIntentException : Android.Util.AndroidException
        {
            public SendIntentException()
            {
            }

            public SendIntentException(string name)
                : base(name)
            {
            }
        }
    }
}
