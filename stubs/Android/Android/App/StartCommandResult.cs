// Stand-in for the StartCommandResult values (Android.App.StartCommandResult).
namespace Android.App
{
    public enum StartCommandResult
    {
        Sticky = 1,
        NotSticky = 2,
    }
}
