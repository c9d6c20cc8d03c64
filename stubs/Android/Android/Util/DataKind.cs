// Stand-in for the DataKind values (Android.Util.DataKind).
namespace Android.Util
{
    public enum DataKind
    {
        Null = 0,
        Reference = 1,
        Attribute = 2,
        String = 3,
        Float = 4,
        Dimension = 5,
    }
}
