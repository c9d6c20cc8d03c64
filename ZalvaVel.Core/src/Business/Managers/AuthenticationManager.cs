/*
 * Signs a user in through a chain of remote calls and clears local user state on logout. Login
 * validates the document type, number and password, then runs the authorize, authenticate, token
 * and user-info calls in that order, each feeding the next, and caches the resulting profile in
 * AuthenticationStore. Logout invalidates the token remotely before removing data, while
 * LogoutInvalidToken removes data without any remote call. Both logout paths record an analytics
 * event and share RemoveUserData. Dependencies are resolved once from ServiceLocator in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AccountService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Factories.Timeline;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Validators;

namespace ZalvaVel.Core.Business.Managers
{
    public class AuthenticationManager : BaseManager
    {
        private readonly IAccountRepository accountRepository;
        private readonly ISeusRepository accountSeusRepository;
        private readonly IDriveBetterPlatesLocalStorage driveBetterPlatesLocalStorage;
        private readonly IAssistancePlatesLocalStorage assistancePlatesLocalStorage;
        private readonly IHealthMemberLocalStorage familyGroupLocalStorage;
        private readonly IPreferenceRepository preferenceRepository;
        private readonly ICryptography cryptographic;
        private readonly IPagerSessionManager pagerSessionManager;
        private readonly IGoogleAnalyticsEvents googleAnalyticsEvents;
        private readonly PreferenceManager preferenceManager;
        private readonly AuthenticationValidator authenticationValidator;
        private readonly AccountHelper accountHelper;
        /// <summary>
        /// Text that an authenticate reply must contain before GetAutenticateResponse will process
        /// it.
        /// </summary>
        private const string snippetString = "midenex://appzalvavel?code=";

        public AuthenticationManager()
        {
            accountRepository = ServiceLocator.Get<IAccountRepository>();
            accountSeusRepository = ServiceLocator.Get<ISeusRepository>();
            driveBetterPlatesLocalStorage = ServiceLocator.Get<IDriveBetterPlatesLocalStorage>();
            assistancePlatesLocalStorage = ServiceLocator.Get<IAssistancePlatesLocalStorage>();
            familyGroupLocalStorage = ServiceLocator.Get<IHealthMemberLocalStorage>();
            preferenceRepository = ServiceLocator.Get<IPreferenceRepository>();
            cryptographic = ServiceLocator.Get<ICryptography>();
            pagerSessionManager = ServiceLocator.Get<IPagerSessionManager>();
            googleAnalyticsEvents = ServiceLocator.Get<IGoogleAnalyticsEvents>();
            authenticationValidator = new AuthenticationValidator();
            preferenceManager = new PreferenceManager();
            accountHelper = new AccountHelper();
         }

        public BaseResponse<LoginResponse> Login(string documentType, string documentNumber, string password)
        {
            var response = new BaseResponse<LoginResponse>();
            // Validation runs before the try block, but its errors are thrown inside it, so
            // invalid input takes the same catch path and also clears any stored profile.
            List<string> errors = ValidateLoginParameters(documentType, documentNumber, password);

            try
            {
                if (errors.Any())
                {
                    throw new Exception(ValidatorHelper.AppendValidationErrors(errors));
                }

                // The value generated with argument 64 is kept raw for the token request, while
                // its encrypted form is sent to Authorize, so both calls derive from the same
                // value. The SessionId from Authorize goes into the authenticate request, its code
                // into the token request, and the access token into the user-info fetch, so these
                // steps cannot be reordered.
                string random = cryptographic.GenerateRandomValue(64);
                string codeVerifier = cryptographic.EncryptValue(random);
                AuthorizeResponse authorizeResponse = accountSeusRepository.Authorize(codeVerifier);
                AutenticateRequest autenticateRequest = accountHelper.CreateAutenticateRequest(documentType, documentNumber, password, authorizeResponse.SessionId);
                AutenticateResponse autenticateResponse = GetAutenticateResponse(autenticateRequest);

                TokenRequest tokenRequest = accountHelper.CreateTokenRequest(random, autenticateResponse);
                TokenResponse tokenResponse = accountSeusRepository.Token(tokenRequest);
                SalesforceDto salesforce = accountRepository.FetchUserInfo(autenticateRequest.Username, tokenResponse.AccessToken);

                // An empty Records list stops the login with NoDataException before anything is
                // cached.
                if (!salesforce.Records.Any())
                {
                    throw new NoDataException(AccountStrings.NoIdentityFound);
                }

                LoginResponse loginResponse = accountHelper.CreateLoginResponse(salesforce, tokenResponse, autenticateRequest);

                // The profile is cached only after every earlier step has succeeded.
                AuthenticationStore.UpdateStoredProfile(loginResponse);

                response.Data = loginResponse;
            }
            catch (Exception ex)
            {
                // Any failure removes the stored profile, so no partial session stays cached.
                // NullReferenceException is replaced by UnexpectedException, and a message equal
                // to EntityUserInformationNotValid, compared ignoring case, is replaced by a
                // ZalvaVelException carrying the user-facing text.
                AuthenticationStore.RemoveStoredProfile();

                if (ex is NullReferenceException)
                {
                    ex = new UnexpectedException();
                }

                if (ex.Message.Equals(AccountStrings.EntityUserInformationNotValid, StringComparison.OrdinalIgnoreCase))
                {
                    ex = new ZalvaVelException(AccountStrings.UserNotFoundPleaseContactUs);
                }

                response.Exception = ex;
            }

            return response;
        }

        /// <summary>
        /// Clears local user data without calling the server, then logs the logout event with the
        /// LogoutMethod label.
        /// </summary>
        public void LogoutInvalidToken()
        {
            RemoveUserData();
            googleAnalyticsEvents.TrackAppEvent(GoogleAnalyticsStrings.Logout, GoogleAnalyticsStrings.LogoutMethod, GoogleAnalyticsStrings.LogoutMethod);
        }

        public BaseResponse<bool> Logout()
        {
            var response = new BaseResponse<bool>();
            LoginResponse storedProfile = AuthenticationStore.CachedProfile;
            InvalidTokenRequest invalidTokenRequest = accountHelper.InvalidateTokenRequest(storedProfile);

            try
            {
                string responseMessage = accountSeusRepository.InvalidateToken(invalidTokenRequest);
                // Data is true only when the server answers CommonConstants.Ok, but local data is
                // removed for any answer that returns without throwing. If InvalidateToken throws,
                // local data is kept and the exception is returned.
                response.Data = responseMessage == CommonConstants.Ok;
                response.Exception = null;
                RemoveUserData();
                googleAnalyticsEvents.TrackAppEvent(GoogleAnalyticsStrings.Logout, GoogleAnalyticsStrings.LogoutManual, GoogleAnalyticsStrings.LogoutManual);
            }
            catch (Exception ex)
            {
                // Same mapping as in Login, so callers see UnexpectedException instead of a
                // null-reference error.
                if (ex is NullReferenceException)
                {
                    ex = new UnexpectedException();
                }

                response.Exception = ex;
                response.Data = false;
            }

            return response;
        }

        private List<string> ValidateLoginParameters(string documentType, string documentNumber, string password)
        {
            List<string> errors = authenticationValidator.IsDocumentTypeValid(documentType);
            errors.AddRange(authenticationValidator.IsDocumentNumberValid(documentNumber));
            errors.AddRange(authenticationValidator.IsPasswordValid(password));

            return errors;
        }

        /// <summary>
        /// A reply counts only when it is non-empty and contains snippetString, and processing it
        /// must then yield a non-empty Code. Otherwise this throws with the raw reply as the
        /// message, or with the generic error text when the reply is null, and Login's catch
        /// handles the exception.
        /// </summary>
        private AutenticateResponse GetAutenticateResponse(AutenticateRequest autenticateRequest)
        {
            string autenticateResponseValue = accountSeusRepository.Autenticate(autenticateRequest);
            AutenticateResponse? autenticateResponse = null;
            var validResponse = !string.IsNullOrEmpty(autenticateResponseValue) && autenticateResponseValue.Contains(snippetString);

            if (validResponse)
            {
                autenticateResponse = accountHelper.ProcessResponseAutenticate(autenticateResponseValue);
            }

            if (!validResponse || autenticateResponse == null || string.IsNullOrEmpty(autenticateResponse.Code))
            {
                throw new Exception(autenticateResponseValue ?? CommonStrings.AnErrorHasOcurred);
            }

            return autenticateResponse;
        }

        /// <summary>
        /// Removes the cached profile first, then empties the family group, assistance plates and
        /// drive-better plates stores. It then deletes stored preferences, two of them by literal
        /// key names, resets the GTR terms flag to false and ends the pager session. Both logout
        /// paths call this, so any new per-user state belongs here.
        /// </summary>
        private void RemoveUserData()
        {
            AuthenticationStore.RemoveStoredProfile();
            familyGroupLocalStorage.Restore();
            assistancePlatesLocalStorage.Restore();
            driveBetterPlatesLocalStorage.Restore();
            preferenceRepository.RemovePreference("IsOpenUpdateDataForm");
            preferenceRepository.RemovePreference(PreferenceConstant.Plate);
            preferenceRepository.RemovePreference(PreferenceConstant.FamilyMember);
            preferenceRepository.RemovePreference(PreferenceConstant.GpsPermissionActivated);
            preferenceRepository.RemovePreference(PreferenceConstant.TermsAcepted);
            preferenceRepository.RemovePreference(PreferenceConstant.BankAccountConfigurationFetchDate);
            preferenceRepository.RemovePreference("BankFranchiseConfigurationFetchDate");
            preferenceManager.SaveGTRTerms(false);
            pagerSessionManager.Logout();
        }
    }
}
