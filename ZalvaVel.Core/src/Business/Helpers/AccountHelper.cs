/*
 * Builds the request and response objects for the sign-in flow and reads the authorization code
 * out of the raw sign-in response. The data dependencies set the call order.
 * CreateAutenticateRequest comes first. ProcessResponseAutenticate then pulls the code from the
 * returned text, and CreateTokenRequest pairs that code with a verifier. CreateLoginResponse
 * merges the token response with the first account record. Device registration and token
 * invalidation reuse the same document-based user id or the stored access token, and the platform
 * service is resolved from ServiceLocator when the helper is constructed.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AccountService;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Helpers
{
    public class AccountHelper
    {
        private const string tag = "PORTALES";
        private const string state = "appseguros";
        private const string urlRedirect = "midenex://appzalvavel";
        private const string accessToken = "access_token";
        private readonly IPlatformService platformService;

        public AccountHelper()
        {
            // The service must already be registered with ServiceLocator, because resolution
            // happens here in the constructor rather than on first use.
            this.platformService = ServiceLocator.Get<IPlatformService>();
        }

        public RegisterDeviceRequest CreateRegisterDeviceRequest(string documentType, string documentNumber)
        {
            // The user id is the document type followed directly by the number with no separator,
            // so type "A" and number "123" give "A123", the same form CreateAutenticateRequest
            // uses for Username.
            var userId = string.Format("{0}{1}", documentType, documentNumber);
            var registerDevice = new RegisterDeviceRequest();
            registerDevice.UserId = userId;
            registerDevice.HWID = this.platformService.Hwid;
            registerDevice.DeviceType = (int)this.platformService.Platform;
            // The device token is the hardware id, the same value as HWID.
            registerDevice.Token = this.platformService.Hwid;
            registerDevice.OwnDevice = true;
            return registerDevice;
        }

        public LoginResponse CreateLoginResponse(SalesforceDto user, TokenResponse tokenResponse, AutenticateRequest autenticateRequest)
        {
            // A null user, null Records or an empty list all fall back to an empty
            // AccountResponse, so the name, email and phone fields come out null instead of
            // throwing.
            var account = user?.Records?.FirstOrDefault();
            if (account == null)
            {
                account = new AccountResponse();
            }

            var fullName = account.FullName;
            var name = account.Name;
            // Expiry is local time now plus the token lifetime in seconds, so ExpiresIn 3600 gives
            // a moment one hour from now; a null tokenResponse throws here.
            var expiresIn = DateTime.Now.AddSeconds(tokenResponse.ExpiresIn);

            return new LoginResponse
            {
                UserName = name,
                Name = !string.IsNullOrEmpty(name) ? name : string.Empty,
                FullName = fullName,
                AccountId = autenticateRequest.Username,
                AccessToken = tokenResponse.AccessToken,
                RefreshToken = tokenResponse.RefreshToken,
                ExpiredIn = expiresIn,
                Gender = account.Gender == "FEMENINO" ? "F" : "M",
                Email = account.PersonEmail,
                Phone = string.IsNullOrEmpty(account.PersonMobilePhone) ? account.PersonHomePhone : account.PersonMobilePhone,
                DocumentNumber = autenticateRequest.DocumentNumber,
                DocumentType = autenticateRequest.DocumentType
            };
        }

        public AutenticateRequest CreateAutenticateRequest(string documentType, string documentNumber, string password, string sessionId)
        {
            var username = string.Format("{0}{1}", documentType, documentNumber);
            return new AutenticateRequest
            {
                SessionId = sessionId,
                Tag = AccountHelper.tag,
                DocumentType = documentType,
                DocumentNumber = documentNumber,
                Username = username,
                Password = password
            };
        }

        /// <summary>
        /// The returned object carries only Code; a JSON round trip rebuilds it from a fresh
        /// instance, so no other field of the server response reaches the caller.
        /// </summary>
        public AutenticateResponse ProcessResponseAutenticate(string authenticateResponse)
        {
            var response = this.GetCode(authenticateResponse);
            return JsonConvert.DeserializeObject<AutenticateResponse>(JsonConvert.SerializeObject(new AutenticateResponse { Code = response }));
        }

        private string GetCode(string content)
        {
            string result = string.Empty;
            var segmentLocate = "midenex://appzalvavel?code=";
            var complementLocate = "&state=appseguros";
            if (content.Contains(segmentLocate))
            {
                // The start is taken after the last occurrence of the prefix, while the end is the
                // first occurrence of the state suffix.
                var initialIndex = content.LastIndexOf(segmentLocate, StringComparison.Ordinal);
                initialIndex += segmentLocate.Length;
                // If the suffix is missing, IndexOf gives -1, the length turns negative and
                // Substring throws ArgumentOutOfRangeException.
                var lengt = content.IndexOf(complementLocate, StringComparison.Ordinal) - initialIndex;
                return content.Substring(initialIndex, lengt);
            }

            return result;
        }

        public TokenRequest CreateTokenRequest(string codeVerify, AutenticateResponse autenticateResponse)
        {
            return new TokenRequest
            {
                CodeChallenge = codeVerify,
                AutenticateCode = autenticateResponse.Code,
            };
        }

        public InvalidTokenRequest InvalidateTokenRequest(LoginResponse currentUser)
        {
            return new InvalidTokenRequest
            {
                Token = currentUser.AccessToken,
                TokenTypeHint = accessToken
            };
        }
    }
}
