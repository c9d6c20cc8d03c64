using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Platform;

namespace ZalvaVel.Droid.DependencyInjection.Implementations
{
    /// <summary>
    /// The handler of outside services, with the platform's defaults.
    /// </summary>
    public class GenericAndroidClientHandler : IGenericHttpClientHandler
    {
        public HttpClientHandler GetHttpClientHanlder()
        {
            return new HttpClientHandler();
        }
    }
}
