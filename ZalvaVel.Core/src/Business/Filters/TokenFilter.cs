using System;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AccountService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Filters
{
    /// <summary>
    /// Filtro para la configuración de la obtencion del Token para la Autorizacion
    /// </summary>
    public class TokenFilter : ITokenValidator
    {
        /// <summary>
        /// Guarda la informacion del usuario que esta logeado actualmente
        /// </summary>
        private LoginResponse user;

        /// <summary>
        /// Almacenador de autenticacion que obtiene el almacenamiento tanto en memoria y en memoria no volatil
        /// Require que el usuario tenga la sesión iniciada.
        /// </summary>
        private readonly IAuthenticationStore authenticationStore;
        /// <summary>
        /// The dependencies are resolved once in the constructor, but the profile is read again on
        /// every token request.
        /// </summary>
        private readonly ISeusRepository seusRepository;
        private TokenResponse newToken;
        private IGoogleAnalyticsEvents googleAnalyticsEvents;

        public TokenFilter()
        {
            authenticationStore = ServiceLocator.Get<IAuthenticationStore>();
            seusRepository = ServiceLocator.Get<ISeusRepository>();
            googleAnalyticsEvents = ServiceLocator.Get<IGoogleAnalyticsEvents>();
        }

        /// <summary>
        /// Obtiene el token de acceso actual, o el actualiza en caso de estar vencido
        /// </summary>
        /* @return String -> token de acceso actial */
        public String GetCurrentAccessToken()
        {
            // Local time is used here, the same as the ExpiredIn written by RefreshToken, so the
            // two are compared on the same clock.
            DateTime timeNow = DateTime.Now;
            user = authenticationStore.CachedProfile;

            // The login check comes first. A signed-out user is logged to analytics and gets
            // AuthenticationRequiredException without a refresh attempt.
            if (!authenticationStore.UserIsLoggedIn)
            {
                googleAnalyticsEvents.TrackAppEvent(GoogleAnalyticsStrings.LogoutProcess,
                                                    GoogleAnalyticsStrings.UserWithoutSessionTokenVerification,
                                                    GoogleAnalyticsStrings.UserWithoutSessionTokenVerification);

                throw new AuthenticationRequiredException();
            }
            else if (timeNow.CompareTo(user.ExpiredIn) > 0)
            {
                // Refreshes only after expiry, not shortly before it. A token that expires in
                // flight is not caught.
                RefreshToken();
            }

            // Returns the refreshed token when a refresh happened, because RefreshToken updates
            // this same profile object.
            return user.AccessToken;
        }

        /// <summary>
        /// Refresca el token de acceso
        /// </summary>
        private void RefreshToken()
        {
            try
            {
                // Any failure in the repository call or in the analytics call is wrapped as a
                // TokenException, and the original exception is discarded.
                newToken = seusRepository.RefreshToken(user.RefreshToken);

                googleAnalyticsEvents.TrackAppEvent(GoogleAnalyticsStrings.LogoutProcess,
                                                GoogleAnalyticsStrings.RefreshToken,
                                                GoogleAnalyticsStrings.RefreshToken);
            }
            catch (Exception)
            {
                throw new TokenException(CommonStrings.TokenRefreshError);
            }

            // The profile is changed only after a successful refresh, so a failure leaves the
            // stored tokens as they were.
            user.AccessToken = newToken.AccessToken;
            user.RefreshToken = newToken.RefreshToken;
            // ExpiresIn is in seconds from now. For example, 3600 gives an expiry one hour after
            // the response arrives.
            user.ExpiredIn = DateTime.Now.AddSeconds(newToken.ExpiresIn);

            // The updated profile is persisted, so the next call sees the new expiry.
            authenticationStore.UpdateStoredProfile(user);
        }
    }
}
