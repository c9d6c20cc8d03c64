// Stand-in for the ComplexUnitType values (Android.Util.ComplexUnitType).
namespace Android.Util
{
    public enum ComplexUnitType
    {
        Dip = 1,
        Sp = 2,
        Pt = 3,
        In = 4,
        Mm = 5,
    }
}
