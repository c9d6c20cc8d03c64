// Stand-in for the KeyEventActions values (Android.Views.KeyEventActions).
namespace Android.Views
{
    public enum KeyEventActions
    {
        Up = 1,
        Multiple = 2,
    }
}
