using ZalvaVel.Core.Business.Helpers;

namespace ZalvaVel.Droid.Helpers
{
    /// <summary>
    /// The app's name for the core's assistance helper (ordering of the history, statuses...).
    /// </summary>
    public class AssistanceHelper : AssistancesHelper
    {
    }
}
