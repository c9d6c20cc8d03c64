// Stand-in for the LayerType values (Android.Views.LayerType).
namespace Android.Views
{
    public enum LayerType
    {
        None = 0,
        Software = 1,
        Hardware = 2,
    }
}
