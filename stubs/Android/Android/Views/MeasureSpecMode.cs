// Stand-in for the MeasureSpecMode values (Android.Views.MeasureSpecMode).
namespace Android.Views
{
    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1 << 30,
        AtMost = unchecked((int) 0x80000000),
    }
}
