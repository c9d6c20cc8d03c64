/*
 * Returns the current access token as a string.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface ITokenValidator
    {
        string GetCurrentAccessToken();     
    }
}
