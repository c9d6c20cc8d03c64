// Stand-in for the DescendantFocusability values (Android.Views.DescendantFocusability).
namespace Android.Views
{
    public enum DescendantFocusability
    {
        BeforeDescendants = 0x20000,
        AfterDescendants = 0x40000,
        BlockDescendants = 0x60000,
    }
}
