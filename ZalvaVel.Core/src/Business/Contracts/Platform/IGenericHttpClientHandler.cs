/*
 * Supplies a generic HttpClientHandler on which HttpClient instances can be built.
 */
using System.Net.Http;

namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IGenericHttpClientHandler
    {
        HttpClientHandler GetHttpClientHanlder();
    }
}
