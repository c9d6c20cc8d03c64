using System.Net;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Platform;

namespace ZalvaVel.Droid.DependencyInjection.Implementations
{
    /// <summary>
    /// The handler of the app's own services: compressed answers are unpacked.
    /// </summary>
    public class CustomAndroidClientHandler : ICustomHttpClientHandler
    {
        public HttpClientHandler GetHttpClientHanlder()
        {
            return new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };
        }
    }
}
