/*
 * Connectivity states: unknown, connected over Wi-Fi or data, or disconnected.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
   public enum NetworkState
    {
        Unknown,
        ConnectedWifi,
        ConnectedData,
        Disconnected
    }
}
