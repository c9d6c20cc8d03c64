/*
 * Looks up a remote configuration value by its key and returns it as a string.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IFirebaseRemoteConfig
    {
        string RetrieveValueForKey(string key);
    }
}
