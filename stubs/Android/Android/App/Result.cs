// Stand-in for the Result values (Android.App.Result).
namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }
}
