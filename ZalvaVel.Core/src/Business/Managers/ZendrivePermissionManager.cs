/*
 * Sends the user's permission choice to a remote repository, fetches the stored permission status
 * for a dni, keeps a local flag for whether the GPS permission was asked, and turns a permission
 * model into analytics labels. The remote calls catch any exception into the response with null
 * Data. The flag is read and written through PreferenceManager. Label generation reflects over
 * ZendrivePermissionModel's properties and emits one CONFIG_ERROR label per recognised property
 * that is false, or a single CONFIG_OK when none is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ZenDriveService;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    public class ZendrivePermissionManager : BaseManager
    {
        private readonly IZenDriveRepository zenDriveRepository;
        private readonly PreferenceManager preferenceManager;

        public ZendrivePermissionManager()
        {
            zenDriveRepository = ServiceLocator.Get<IZenDriveRepository>();
            preferenceManager = new PreferenceManager();
        }

        /// <summary>
        /// Permissions zen drive.
        /// </summary>
        /// <returns>The zen drive.</returns>
        /// <param name="zenDrivePermission">Permission status.</param>
        public BaseResponse<PermissionZenDriveResponse> PermissionZenDrive(bool zenDrivePermission)
        {
            var response = new BaseResponse<PermissionZenDriveResponse>();
            try
            {
                // The repository takes a request object, so the flag is wrapped before sending.
                var request = new PermissionZenDriveRequest {ZendrivePermissions = zenDrivePermission};

                var serviceResponse = zenDriveRepository.PermissionZenDrive(request);

                response.Data = serviceResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = null;
            }

            return response;
        }

        /// <summary>
        /// Status the permission zen drive.
        /// </summary>
        /// <returns>The permission zen drive.</returns>
        /// <param name="dni">Dni.</param>
        public BaseResponse<StatusPermissionZenDriveResponse> StatusPermissionZenDrive(string dni)
        {
            var response = new BaseResponse<StatusPermissionZenDriveResponse>();
            try
            {
                // dni is forwarded without validation; whatever the repository does with a null or
                // empty value ends up in Data or Exception.
                var serviceResponse = zenDriveRepository.StatusPermissionZenDrive(dni);

                response.Data = serviceResponse;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;
                response.Data = null;
            }

            return response;
        }

        /// <summary>
        /// Is the gps permission Asked.
        /// </summary>
        /// <returns><c>true</c>, if the GPS permission Asked, <c>false</c> otherwise.</returns>
        public bool IsGPSPermissionAsked()
        {
            // The asked flag is stored as the GPS activation preference, so this getter and the
            // setter below share one stored value.
            return preferenceManager.IsGpsPermissionActivated();
        }

        /// <summary>
        /// Sets the gps permission Asked.
        /// </summary>
        /// <param name="value">If set to <c>true</c> value.</param>
        public void SetGPSPermissionAsked(bool value)
        {
            preferenceManager.SaveGpsPermissionActivated(value);
        }

        /// <summary>
        /// Get the zendrive analytics labels from the zendrive model
        /// </summary>
        /// <returns>Analytic Labels to use</returns>
        /// <param name="analyticModel">ZendriveModel with the model to process</param>
        public IEnumerable<string> GetAnalyticLabelPermissionsForModel(ZendrivePermissionModel analyticModel)
        {
            var analyticLabels = new List<string>();
            // A null model gives an empty list rather than CONFIG_OK, so callers can tell a
            // missing model from one with every permission granted.
            if (analyticModel == null)
            {
                return analyticLabels;
            }

            // Call extension method
            var rejectedPermissions = typeof(ZendrivePermissionModel).GetRuntimeProperties()
                .Where(x => x.GetValue(analyticModel).GetType() == typeof(bool) && (bool)x.GetValue(analyticModel) != true)
                .Where(x => (bool) x.GetValue(analyticModel) != true);

            // The reflection query is lazy and runs when the helper enumerates it; it keeps only
            // properties whose current value is a bool equal to false.
            return GetAnalyticLabelsFromProperties(analyticModel, rejectedPermissions);
        }

        /// <summary>
        /// Matches each rejected property by exact name; a false property with any other name adds
        /// nothing, so a sequence holding only such names yields an empty list, not CONFIG_OK.
        /// </summary>
        private List<string> GetAnalyticLabelsFromProperties(ZendrivePermissionModel analyticModel, IEnumerable<PropertyInfo> rejectedPermissions)
        {
            var analyticLabels = new List<string>();

            // For example, with GrantedGPSPermission false and every other bool property true, one
            // CONFIG_ERROR label with the GPS string results; with all of them true the sequence
            // is empty and only CONFIG_OK is returned.
            if (rejectedPermissions == null || rejectedPermissions.Any())
            {
                foreach (var rejectedPermission in rejectedPermissions)
                {
                    switch (rejectedPermission.Name)
                    {
                        case "GrantedDataPermission":
                            analyticLabels.Add(string.Format("CONFIG_ERROR:{0}", GoogleAnalyticsStrings.DataPermission));
                            break;
                        case "GrantedLocationPermission":
                            analyticLabels.Add(string.Format("CONFIG_ERROR:{0}", GoogleAnalyticsStrings.LocationPermission));
                            break;
                        case "GrantedGPSPermission":
                            analyticLabels.Add(string.Format("CONFIG_ERROR:{0}", GoogleAnalyticsStrings.GPSPermission));
                            break;
                        case "GrantedNotificationPermission":
                            analyticLabels.Add(string.Format("CONFIG_ERROR:{0}", GoogleAnalyticsStrings.NotificationPermission));
                            break;
                    }
                }
            }
            else
            {
                analyticLabels.Add("CONFIG_OK");
            }

            return analyticLabels;
        }
    }
}
