/*
 * Connection kinds; None is 3, so a default-initialized value reads as Wifi.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum NetworkType
    {
        Wifi,
        Roaming,
        Other,
        None
    }
}
