// Stand-in for the platform's action bar owner: an activity whose action bar title the host shows.
namespace Android.App
{
    internal interface IActionBarHost
    {
        string ActionBarTitle { get; }
    }
}
