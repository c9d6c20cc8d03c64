/*
 * Answers virtual health care calls with fixed values. The constructor resolves the authentication
 * store once through ServiceLocator. ValidateData reads the cached profile's document number from
 * that store on each call and ignores its own arguments. EstablishEncounter always returns true,
 * and Token returns constant credentials.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Appointment;
using ZalvaVel.Core.Business.Contracts.Platform;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class VirtualHealthCareRepositoryMock : IVirtualHealthCareRepository
    {
        private readonly IAuthenticationStore authenticationStore;

        public VirtualHealthCareRepositoryMock()
        {
            // The store is resolved once here. Its CachedProfile is only read later, when
            // ValidateData runs.
            authenticationStore = ServiceLocator.Get<IAuthenticationStore>(null);
        }

        public bool EstablishEncounter()
        {
            return true;
        }
        public PagerSessionCredentials Token()
        {
            var tokenPager = "PAGER_TOKEN_PLACEHOLDER";
            var apiKeyAndroid = "ANDROID_API_KEY_PLACEHOLDER";
            var apiKeyIos = "IOS_API_KEY_PLACEHOLDER";

            return new PagerSessionCredentials { ApiKeyAndroid = apiKeyAndroid, ApiKeyIos = apiKeyIos, Token = tokenPager };
        }

        public ValidateDataResponse ValidateData(string documentType, string documentNumber)
        {
            // The documentType and documentNumber parameters are not used. Two cached document
            // numbers each produce a screen tag plus a message asking the user to update their
            // data. Any other number, or null, yields the builder's default response.
            switch (authenticationStore.CachedProfile.DocumentNumber)
            {
                case "87878767":
                    return new ValidateDataResponseBuilder()
                               .WithTag("CONTACT_SCREEN")
                               .WithMessage("Para poder asistir a la cita médica debes actualizar tus datos de contacto entrando a la opción Tu información de la Sucursal virtual Personal en zalvavel.example").Build();
                case "6756799":
                    return new ValidateDataResponseBuilder()
                               .WithTag("PERSONAL_DATA_SCREEN")
                               .WithMessage("Para poder asistir a la cita médica debes actualizar tus datos personales enviando la copia de tu documento de identidad al correo correccioncliente@example.com").Build();
                default:
                    return new ValidateDataResponseBuilder().Build();
            }
        }
    }
}
