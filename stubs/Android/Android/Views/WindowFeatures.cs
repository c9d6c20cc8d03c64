// Stand-in for the WindowFeatures values (Android.Views.WindowFeatures).
namespace Android.Views
{
    public enum WindowFeatures
    {
        NoTitle = 1,
        Progress = 2,
        ActionBar = 8,
    }
}
