/*
 * Translates an error code string into a dictionary of string key-value pairs.
 */
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IPagerError
    {
        Dictionary<string, string> MapErrorCode(string errorCode);
    }
}
