/*
 * Decides whether a menu option can run, after first overlaying values from a remote configuration
 * store onto the menu item. ApplyFirebaseRemoteConfigProperties looks up a JSON value keyed by the
 * item's ID and copies its flags onto the item in place. Both public menu checks call it before
 * reading those flags, so remote values take precedence over the item's own. GetPreHomeViewConfig
 * reads a separate fixed key and falls back to a default model when that value cannot be used.
 */
using System;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Menu;
using ZalvaVel.Core.Business.Models.PreHomeView;

namespace ZalvaVel.Core.Business.Managers {
    /// <summary>
    ///     Class for managing the logic regarding <see cref="MenuManager" />.
    /// </summary>
    public class MenuManager : BaseManager {

        #region Attributes

        /// <summary>
        /// Source of the JSON values keyed by menu item ID and by the pre-home key.
        /// </summary>
        private IFirebaseRemoteConfig remoteConfig;
        private IAuthenticationStore authStore;
        private INetworkManager networkManager;

        #endregion

        #region Constructor
        public MenuManager() {
            remoteConfig = ServiceLocator.Get<IFirebaseRemoteConfig>();
            authStore = ServiceLocator.Get<IAuthenticationStore>();
            networkManager = ServiceLocator.Get<INetworkManager>();
        }
        #endregion
        #region Methods

        /// <summary>
        /// Verifies to which redirect depending on the status that comes
        /// </summary>
        public bool VerifyOffOptions(BaseMenuItem menuItem) {
            // Mutates menuItem in place, so the caller's object keeps the remote values after this
            // returns.
            ApplyFirebaseRemoteConfigProperties(menuItem);

            return menuItem.IsOff;
        }

        /// <summary>
        /// Determines if the option selection from home menu can be performed
        /// </summary>
        /// <param name="menuItem">The selected menu item</param>
        public BaseResponse<bool> CanPerformMenuAction(BaseMenuItem menuItem) {
            BaseResponse<bool> infoResponse = new BaseResponse<bool>();
            ApplyFirebaseRemoteConfigProperties(menuItem);

            // Checks run in a fixed order and the first one that fails wins. An offline user
            // choosing an item that needs a connection, is disabled and needs login gets only
            // NoInternetConnectionException.
            if (menuItem.RequireInternetConnection && !networkManager.IsConnected) {
                infoResponse.Exception = new NoInternetConnectionException();
                infoResponse.Data = false;
                return infoResponse;
            }

            if (!menuItem.Enabled) {
                infoResponse.Exception = new MenuOptionNotEnabledException();
                infoResponse.Data = false;
                return infoResponse;
            }

            // Login is checked last, so it is reported only when the item is enabled and either
            // the device is connected or the item needs no connection.
            if (menuItem.RequireAuthentication && !authStore.UserIsLoggedIn) {
                infoResponse.Exception = new AuthenticationRequiredException();
                infoResponse.Data = false;
                return infoResponse;
            }

            infoResponse.Exception = null;
            infoResponse.Data = true;
            return infoResponse;
        }

        /// <summary>
        /// Verifies is there are any property on Firebase to be applied instead of basic configuration
        /// </summary>
        private void ApplyFirebaseRemoteConfigProperties(BaseMenuItem menuItem) {
            if (menuItem == null) {
                return;
            }

            var menuItemClone = menuItem;
            // A null or empty value leaves the item exactly as it was passed in.
            var json = remoteConfig.RetrieveValueForKey(menuItem.ID);
            if (!string.IsNullOrEmpty(json)) {
                try {
                    // When the JSON parses, seven properties are overwritten, including the
                    // disable title, disable text and image code. A property missing from the JSON
                    // takes the default of the deserialized object.
                    var fbConfig = JsonConvert.DeserializeObject<BaseMenuItem>(json);
                    menuItem.Enabled = fbConfig.Enabled;
                    menuItem.DisableTitle = fbConfig.DisableTitle;
                    menuItem.DisableText = fbConfig.DisableText;
                    menuItem.RequireAuthentication = fbConfig.RequireAuthentication;
                    menuItem.RequireInternetConnection = fbConfig.RequireInternetConnection;
                    menuItem.IsOff = fbConfig.IsOff;
                    menuItem.ImageCode = fbConfig.ImageCode;
                } catch (Exception) {
                    menuItem.Enabled = menuItemClone.Enabled;
                    menuItem.RequireAuthentication = menuItemClone.RequireAuthentication;
                    menuItem.RequireInternetConnection = menuItemClone.RequireInternetConnection;
                    menuItem.IsOff = menuItemClone.IsOff;
                }
            }
        }
        /// <summary>
        /// Get configuration of PpreHome based in JSON code response
        /// </summary>
        /// <returns>Property configuration for prehome</returns>
        public PreHomeModel GetPreHomeViewConfig() {

            var json = remoteConfig.RetrieveValueForKey("pre_home_view");
            PreHomeModel configModel = new PreHomeModel();

            try {
                // A null deserialization result keeps the default model, and a thrown exception is
                // swallowed with the same outcome, so callers always receive a non-null
                // PreHomeModel.
                configModel = JsonConvert.DeserializeObject<PreHomeModel>(json) ?? configModel;
            } catch (Exception) {
            }
            return configModel;
        }

        #endregion
    }
}
