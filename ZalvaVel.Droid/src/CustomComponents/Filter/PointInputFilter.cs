/*
 * Input filter that rejects any inserted text containing a period. Returning an empty string drops
 * the whole inserted range, while null keeps the change as typed.
 */
using Android.Text;
using Java.Lang;

namespace ZalvaVel.Droid.CustomComponents.Filter
{
    public class PointInputFilter : Java.Lang.Object, IInputFilter
    {
        public PointInputFilter()
        {
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            for(int i = start; i < end; i++)
            {
                if (source.CharAt(i).Equals('.'))
                {
                    // A single period anywhere in the inserted range discards the entire
                    // insertion, not just the period.
                    return new Java.Lang.String(string.Empty);
                }
            }
            return null;
        }
    }
}
