// Stand-in for the DialogButtonType values (Android.Content.DialogButtonType).
namespace Android.Content
{
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }
}
