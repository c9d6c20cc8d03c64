using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories;
using ZalvaVel.Core.Business.Filters;
using ZalvaVel.Core.Business.Visitors;

namespace ZalvaVel.Core.DataAccess
{
    /// <summary>
    /// Calls a REST service over HttpClient: the body goes as JSON (or as the HttpContent given),
    /// the answer is read by the response manager (ManagerHttpJsonResponse unless another is given).
    /// </summary>
    public class RestConsumerJson<TRequest, TResponse>
    {
        private readonly HttpClientHandler httpClientHandler;
        private readonly IManagerHttpMessageResponse<TResponse> responseManager;

        public RestConsumerJson() : this(new HttpClientHandler())
        {
        }

        public RestConsumerJson(HttpClientHandler httpClientHandler) : this(httpClientHandler, new ManagerHttpJsonResponse<TResponse>())
        {
        }

        public RestConsumerJson(HttpClientHandler httpClientHandler, IManagerHttpMessageResponse<TResponse> responseManager)
        {
            this.httpClientHandler = httpClientHandler ?? new HttpClientHandler();
            this.responseManager = responseManager;
        }

        /// <summary>
        /// isJson: the body is serialized as JSON (otherwise it is sent as the HttpContent it is).
        /// withToken: the session's bearer token goes in the Authorization header, refreshed by
        /// TokenFilter when it has expired; with no session (the change of an expired password, before
        /// the sign-in) the request goes without it.
        /// </summary>
        public TResponse ConsumeRestService(TRequest body, string url, HttpMethod method, Dictionary<string, string> headers = null, bool isJson = true, bool withToken = true)
        {
            using (var client = new HttpClient(httpClientHandler, false))
            using (var request = new HttpRequestMessage(method, url))
            {
                if (body != null)
                {
                    request.Content = isJson || !(body is HttpContent content)
                        ? new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
                        : content;
                }

                if (withToken && ServiceLocator.Get<IAuthenticationStore>().UserIsLoggedIn && (headers == null || !headers.ContainsKey(CommonConstants.Authorization)))
                {
                    request.Headers.TryAddWithoutValidation(CommonConstants.Authorization,
                        $"{CommonConstants.Bearer} {new TokenFilter().GetCurrentAccessToken()}");
                }

                foreach (var header in headers ?? new Dictionary<string, string>())
                {
                    request.Headers.Remove(header.Key);
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }

                using (var response = client.SendAsync(request).GetAwaiter().GetResult())
                {
                    return responseManager.ManageResponseMessages(response);
                }
            }
        }
    }
}
