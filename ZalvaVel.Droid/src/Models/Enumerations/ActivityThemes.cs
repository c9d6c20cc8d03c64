/*
 * Theme variants an activity can use, with Default as 0.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum ActivityThemes
    {
        Default = 0,
        Transparent = 1,
        SearchView = 2,
        Preference = 3,
        WebView = 4
    }
}
