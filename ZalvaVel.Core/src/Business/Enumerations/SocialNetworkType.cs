/*
 * Social networks: Google is 0 and the default, Facebook is 1.
 */
namespace ZalvaVel.Core.Business.Enumerations
{
    public enum SocialNetworkType
    {
        Google,
        Facebook
    }
}
