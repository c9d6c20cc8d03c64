// Stand-in for the sign-in service and the customer service: the data file's users sign in with their passwords (one whose password has expired is told so until it is changed), others are refused.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.WebUtilities;
using Newtonsoft.Json.Linq;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AccountService;
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using ZalvaVel.Core.Resources;

namespace Backend
{
    public static class SignIn
    {
        public const int TokenSeconds = 3600;

        public static void Map(Routes routes)
        {
            // Authorization code with a code challenge (S256): authorize opens a sign-in, authenticate checks the
            // password and hands out a code, token trades the code and its verifier for tokens.
            var oauth = routes.Under("seus/oauth/");
            oauth.Get<AuthorizeResponse>("authorize", c => c.Store.Add("signIns", new JObject
            {
                ["session_id"] = Guid.NewGuid().ToString("N"),
                ["challenge"] = c.Arg("code_challenge") ?? throw Call.Fail(400, "El parámetro code_challenge es obligatorio")
            }));
            oauth.Text("POST", "authenticate", c =>
            {
                var signIn = c.Store.First("signIns", x => (string)x["session_id"] == c.Form("session_id"))
                    ?? throw Call.Fail(400, "La sesión de autenticación no es válida");
                var user = c.UserOf(c.Form("username"));
                if (user == null || (string)user["password"] != c.Form("password"))
                {
                    throw Call.Fail(401, "Usuario o contraseña incorrectos");
                }

                if ((bool?)user["contrasenaVencida"] == true)
                {
                    throw Call.Fail(401, AccountStrings.PasswordExpired);
                }

                signIn["user"] = user["id"];
                signIn["code"] = Guid.NewGuid().ToString("N");
                return $"midenex://appzalvavel?code={signIn["code"]}&state=appseguros";
            });
            oauth.Post<TokenResponse>("token", c =>
            {
                var refresh = c.Form("grant_type") == "refresh_token";
                var grant = refresh
                    ? c.Store.First("tokens", x => (string)x["refresh"] == c.Form("refresh_token"))
                    : c.Store.First("signIns", x => c.Form("code") != null && (string)x["code"] == c.Form("code")
                        && (string)x["challenge"] == Challenge(c.Form("code_verifier")));
                if (grant == null)
                {
                    throw Call.Fail(400, "invalid_grant");
                }

                c.Store.Remove(refresh ? "tokens" : "signIns", x => x == grant);
                var token = c.Store.Add("tokens", new JObject
                {
                    ["user"] = grant["user"],
                    ["access"] = Guid.NewGuid().ToString("N"),
                    ["refresh"] = Guid.NewGuid().ToString("N"),
                    ["expires"] = DateTime.UtcNow.AddSeconds(TokenSeconds)
                });
                return new TokenResponse { AccessToken = (string)token["access"], RefreshToken = (string)token["refresh"], ExpiresIn = TokenSeconds };
            });
            oauth.Text("POST", "revoke", c =>
                c.Store.Remove("tokens", x => (string)x["access"] == c.Form("token")) > 0 ? CommonConstants.Ok : throw Call.Fail(400, "El token no es válido"));
            // The web portal the app opens with the session's token (ApiSettings.SeusSingleSignOnURLBase).
            routes.Text("GET", "seus/sso/{provider}", c => $"Portal {c.Arg("RelayState")} de {c.User.SelectToken("perfil.nombreCompleto")}");

            routes.Post<RegisterDeviceResponse>("api/users/v4.1/account/device", c =>
            {
                var user = c.UserOf((string)c.Need("userId"))
                    ?? throw Call.Fail(404, "El usuario no se encuentra registrado");
                var hwid = (string)c.Need("hwid");
                c.Store.Remove("devices", x => (string)x["hwid"] == hwid);
                c.Store.Add("devices", new JObject(c.Body) { ["owner"] = user["id"] });
                return new RegisterDeviceResponse { Result = true };
            });

            var customer = routes.Under("apigw-appmovil/ms-cliente/");
            // A signed-in user changes the password; one whose password has expired, with no session, names the account.
            customer.Put<ChangePasswordResponse>("usuario/cambiar-contrasena", c =>
            {
                var user = c.Header("Authorization") != null ? c.User
                    : c.UserOf((string)c.Need("usuario")) is JObject expired && (bool?)expired["contrasenaVencida"] == true ? expired
                    : throw Call.Fail(401, "Sesión no válida o vencida");
                if ((string)c.Need("contrasenaActual") != (string)user["password"])
                {
                    throw Call.Fail(400, "La contraseña actual no es correcta");
                }

                if ((string)c.Need("contrasenaNueva") != (string)c.Need("confirmacionContrasena"))
                {
                    throw Call.Fail(400, "La confirmación no coincide con la contraseña nueva");
                }

                user["password"] = c.Body["contrasenaNueva"];
                user.Remove("contrasenaVencida");
                return new ChangePasswordResponse { Id = (string)user["id"], IsChanged = true, Message = "Contraseña actualizada" };
            });
            customer.Get<SalesforceDto>("usuario/informacion", c =>
                new SalesforceDto { TotalSize = 1, Done = true, Records = new[] { c.User["perfil"].ToObject<AccountResponse>() } });
            // A person's record by its id (document code and number joined): the signed-in user's own or a family member's.
            customer.Get<PersonalData>("persona/{id}", c =>
                c.Of(c.Member(c.Arg("id")), "personalData").FirstOrDefault() ?? throw Call.Fail(404, "No se encontraron datos personales"));
            customer.Put<bool>("persona/{id}", c =>
            {
                var user = c.User;
                if (Call.Id(c.Arg("id")) != (string)user["id"] || (string)c.Need("numeroIdentificacion") != (string)user["documento"])
                {
                    throw Call.Fail(400, "Los datos no corresponden al usuario de la sesión");
                }

                c.Need("celular");
                c.Need("direcciones[0].direccion");
                c.Store.Remove("personalData", x => (string)x["owner"] == (string)user["id"]);
                c.Store.Add("personalData", new JObject(c.Body) { ["owner"] = user["id"] });
                return true;
            });
        }

        /// <summary>
        /// The S256 code challenge of a verifier: SHA-256 of its UTF-8 bytes, base64url without padding.
        /// </summary>
        public static string Challenge(string verifier) =>
            verifier == null ? null : WebEncoders.Base64UrlEncode(SHA256.HashData(Encoding.UTF8.GetBytes(verifier)));
    }
}
