/*
 * Request codes for activity results; holds the one used for location resolution.
 */
namespace ZalvaVel.Droid.Models.Enumerations
{
    public enum RequestCodes
    {
        LocationResolutionRequestCode = 1002
    }
}
