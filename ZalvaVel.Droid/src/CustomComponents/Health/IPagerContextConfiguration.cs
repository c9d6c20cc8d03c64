/*
 * Supplies a read-only Type string and Intent string for a pager.
 */
namespace ZalvaVel.Droid.CustomComponents.Health
{
    public interface IPagerContextConfiguration
    {
        string Type { get; }

        string Intent { get; }
    }
}
