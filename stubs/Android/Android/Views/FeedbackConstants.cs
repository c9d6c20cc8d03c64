// Stand-in for the FeedbackConstants values (Android.Views.FeedbackConstants).
namespace Android.Views
{
    public enum FeedbackConstants
    {
        LongPress = 0,
        VirtualKey = 1,
        KeyboardTap = 3,
    }
}
