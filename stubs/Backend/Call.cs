// Stand-in for the backend's request handling: what a handler reads from a request (route values, body, signed-in user).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Factories;
using NormalizationForm = System.Text.NormalizationForm;

namespace Backend
{
    /// <summary>
    /// A refused request: answered with the status and the error body that the app's HttpErrorHandler reads
    /// ({"error": {"errors": [{"reason"}], "code", "message"}}).
    /// </summary>
    public class ApiException : Exception
    {
        public int Status { get; }

        public ApiException(int status, string reason) : base(reason)
        {
            Status = status;
        }

        public JObject Body(string location) => new JObject
        {
            ["error"] = new JObject
            {
                ["errors"] = new JArray(new JObject { ["domain"] = "global", ["reason"] = Message, ["location"] = location, ["type"] = Status.ToString() }),
                ["code"] = Status,
                ["message"] = Message
            }
        };
    }

    public class Call
    {
        private readonly HttpContext http;
        private readonly Dictionary<string, Microsoft.Extensions.Primitives.StringValues> form;

        public Call(HttpContext http, Store store, byte[] content)
        {
            this.http = http;
            Store = store;
            Content = content;
            var body = System.Text.Encoding.UTF8.GetString(content);
            if (http.Request.HasFormContentType)
            {
                form = QueryHelpers.ParseQuery(body);
            }
            else if (http.Request.ContentType?.Contains("json") == true && !string.IsNullOrWhiteSpace(body))
            {
                using (var reader = new JsonTextReader(new System.IO.StringReader(body)) { DateParseHandling = DateParseHandling.None })
                {
                    Body = JToken.ReadFrom(reader) as JObject;
                }
            }
        }

        public Store Store { get; }

        /// <summary>
        /// The store, for a request that must carry a live session (401 otherwise).
        /// </summary>
        public Store Session => User != null ? Store : null;

        /// <summary>
        /// The request body as sent (files put to the storage).
        /// </summary>
        public byte[] Content { get; }

        /// <summary>
        /// The JSON body of the request (null when there is none).
        /// </summary>
        public JObject Body { get; }

        /// <summary>
        /// This backend's own address, for the links it hands out (payment page, file storage).
        /// </summary>
        public string Base => $"{http.Request.Scheme}://{http.Request.Host}";

        public string Header(string name) => http.Request.Headers[name].FirstOrDefault();

        /// <summary>
        /// A route value, else a query value.
        /// </summary>
        public string Arg(string name) => http.GetRouteValue(name)?.ToString() ?? http.Request.Query[name].FirstOrDefault();

        public string Query => http.Request.QueryString.Value;

        public string Form(string name) => form != null && form.TryGetValue(name, out var value) ? value.FirstOrDefault() : null;

        /// <summary>
        /// A body field that must be there: a request without it is refused as the services refuse it.
        /// </summary>
        public JToken Need(string path)
        {
            var value = Body?.SelectToken(path);
            if (value == null || value.Type == JTokenType.Null || (value.Type == JTokenType.String && string.IsNullOrWhiteSpace((string)value)))
            {
                throw Fail(400, $"El campo {path} es obligatorio");
            }

            return value;
        }

        /// <summary>
        /// The user the bearer token was issued to; a request without a live token gets 401.
        /// </summary>
        public JObject User
        {
            get
            {
                var header = Header("Authorization") ?? string.Empty;
                var token = header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : null;
                var session = Store.First("tokens", x => (string)x["access"] == token && (DateTime)x["expires"] > DateTime.UtcNow);
                return session == null
                    ? throw Fail(401, "Sesión no válida o vencida")
                    : Store.First("users", x => (string)x["id"] == (string)session["user"]);
            }
        }

        /// <summary>
        /// The signed-in user's id: document code and number joined (see Id).
        /// </summary>
        public string Me => (string)User["id"];

        /// <summary>
        /// The id of a known person (a user or a member of a family group), else 404.
        /// </summary>
        public string Person(string documentType, string documentNumber)
        {
            var id = Id(documentType, documentNumber);
            var known = Store.First("users", x => (string)x["id"] == id) != null
                || Store.First("familyGroup", x => (string)x["tipoDocumento"] + (string)x["documento"] == id) != null;
            return known ? id : throw Fail(404, "La persona no se encuentra registrada");
        }

        /// <summary>
        /// The id of the signed-in user or of a member of the user's family group, else 404.
        /// </summary>
        public string Member(string documentType, string documentNumber) => Member(Id(documentType, documentNumber));

        /// <summary>
        /// The id the data keys a person by: document code and number joined. The data and the app's profile keep
        /// the code of the app's document types, the one its sign-in screen sends (C for a citizen's card); the long
        /// code the other services use (CC) is read as that one.
        /// </summary>
        public static string Id(string documentType, string documentNumber) =>
            (new DocumentTypeFactory().DocumentTypes(DocumentTypeCategory.All).FirstOrDefault(t => t.SAPValue == documentType)?.Value ?? documentType) + documentNumber;

        /// <summary>
        /// The id of a document code and number the app joins itself (C1020304050, or CC1020304050 from the long code).
        /// </summary>
        public static string Id(string joined) => joined?.Length > 2 ? Id(joined.Substring(0, 2), joined.Substring(2)) : joined;

        /// <summary>
        /// The user of an id the app joins itself from a document code and number, else null.
        /// </summary>
        public JObject UserOf(string joined) => Store.First("users", x => (string)x["id"] == Id(joined));

        public string Member(string joined) =>
            Id(joined) is var id && (id == Me || Mine("familyGroup").Any(x => (string)x["tipoDocumento"] + (string)x["documento"] == id))
                ? id
                : throw Fail(404, "La persona no pertenece al grupo familiar del usuario");

        public IEnumerable<JObject> Mine(string collection) => Of(Me, collection);

        public IEnumerable<JObject> Of(string owner, string collection) => Store.Where(collection, x => (string)x["owner"] == owner);

        public static ApiException Fail(int status, string reason) => new ApiException(status, reason);

        /// <summary>
        /// A list answer that the service gives as an error when it is empty.
        /// </summary>
        public static IEnumerable<JObject> NotEmpty(IEnumerable<JObject> items, string reason) =>
            items.Any() ? items : throw Fail(404, reason);

        /// <summary>
        /// A date as the app sends it in paths and bodies (yyyy-MM-dd, yyyyMMdd, yyyy/MM/dd or ISO).
        /// </summary>
        public static DateTime Day(object value)
        {
            var text = value?.ToString();
            return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                || DateTime.TryParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                ? date
                : throw Fail(400, $"La fecha {text} no es válida");
        }

        /// <summary>
        /// Text compared the way people type it: case and accents aside.
        /// </summary>
        public static string Key(object value) => new string((value?.ToString() ?? string.Empty).Normalize(NormalizationForm.FormD)
            .Where(x => CharUnicodeInfo.GetUnicodeCategory(x) != UnicodeCategory.NonSpacingMark).ToArray()).Trim().ToUpperInvariant();
    }
}
