// Stand-in for the backend's HTTP routing: maps each path the app's repositories build to a handler over the store.
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Resources;

namespace Backend
{
    /// <summary>
    /// A handler's answer is shaped through the DTO type the app reads it into (T), so it carries exactly the
    /// fields the app expects; dates go out in the format the app's response manager parses.
    /// </summary>
    public class Routes
    {
        private readonly WebApplication app;
        private readonly Store store;
        private readonly string prefix;

        public Routes(WebApplication app, Store store, string prefix = "")
        {
            this.app = app;
            this.store = store;
            this.prefix = prefix;
        }

        public Routes Under(string path) => new Routes(app, store, prefix + path);

        public void Get<T>(string path, Func<Call, object> handler) => Map<T>("GET", path, handler);

        public void Post<T>(string path, Func<Call, object> handler) => Map<T>("POST", path, handler);

        public void Put<T>(string path, Func<Call, object> handler) => Map<T>("PUT", path, handler);

        public void Patch<T>(string path, Func<Call, object> handler) => Map<T>("PATCH", path, handler);

        public void Delete<T>(string path, Func<Call, object> handler) => Map<T>("DELETE", path, handler);

        /// <summary>
        /// An answer sent as plain text (the sign-in service's form endpoints, the pages the app opens, the file storage).
        /// </summary>
        public void Text(string verb, string path, Func<Call, string> handler) =>
            app.MapMethods(prefix + path, new[] { verb }, (HttpContext http) => Dispatch(http, call => handler(call), "text/plain"));

        private void Map<T>(string verb, string path, Func<Call, object> handler) =>
            app.MapMethods(prefix + path, new[] { verb }, (HttpContext http) => Dispatch(http, call =>
            {
                var result = handler(call);
                return result == null ? "null" : JsonConvert.SerializeObject(JToken.FromObject(result).ToObject<T>(), Dates);
            }, "application/json"));

        private static JsonConverter Dates => new IsoDateTimeConverter { DateTimeFormat = CommonStrings.DateFormatyyyyMMdd };

        private async Task Dispatch(HttpContext http, Func<Call, string> handler, string contentType)
        {
            var body = new MemoryStream();
            await http.Request.Body.CopyToAsync(body);
            string answer;
            lock (store)
            {
                try
                {
                    answer = handler(new Call(http, store, body.ToArray()));
                }
                catch (ApiException refused)
                {
                    http.Response.StatusCode = refused.Status;
                    answer = contentType == "text/plain" ? refused.Message : refused.Body(http.Request.Path).ToString(Formatting.None);
                }
            }

            http.Response.ContentType = contentType;
            await http.Response.WriteAsync(answer);
        }
    }
}
