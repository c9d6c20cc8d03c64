/*
 * Shared base for managers: the constructor gives each subclass its own helper instances plus the
 * platform, authentication store and network services resolved from ServiceLocator.
 */
using ZalvaVel.Core.Business.Constants;
using ZalvaVel.Core.Business.Contracts.Common;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Managers
{
    public abstract class BaseManager : IManager
    {
        protected readonly ValidatorHelper ValidatorHelper;
        protected readonly IPlatformService PlatformService;
        protected readonly IAuthenticationStore AuthenticationStore;
        protected readonly INetworkManager NetworkManager;
        protected readonly AxaHelper AxaHelper;

        protected BaseManager()
        {
            ValidatorHelper = new ValidatorHelper();
            PlatformService = ServiceLocator.Get<IPlatformService>();
            AuthenticationStore = ServiceLocator.Get<IAuthenticationStore>();
            NetworkManager = ServiceLocator.Get<INetworkManager>();
            AxaHelper = new AxaHelper();
        }

        /// <summary>
        /// Builds a new snapshot from PlatformService on each call, so it reflects the current
        /// device model, app version and Hwid.
        /// </summary>
        public DeviceInformation DeviceInfo()
        {
            return new DeviceInformation
            {
                DeviceModel = PlatformService.DeviceModel,
                AppVersion = PlatformService.AppVersion,
                Hwid = PlatformService.Hwid
            };
        }
    }
}
