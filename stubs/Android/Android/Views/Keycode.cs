// Stand-in for the Keycode values (Android.Views.Keycode).
namespace Android.Views
{
    public enum Keycode
    {
        Unknown = 0,
        Home = 3,
        Back = 4,
        Call = 5,
        Menu = 82,
        Search = 84,
    }
}
