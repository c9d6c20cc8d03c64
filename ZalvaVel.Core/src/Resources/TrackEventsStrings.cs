using ZalvaVel.Core.Business.Constants;

namespace ZalvaVel.Core.Resources
{
    /// <summary>
    /// Names of the tracked transactions, as AXAConstants holds them.
    /// </summary>
    public static class TrackEventsStrings
    {
        public static string AppointmentsTransaction => AXAConstants.AppointmentsTransaction;
    }
}
