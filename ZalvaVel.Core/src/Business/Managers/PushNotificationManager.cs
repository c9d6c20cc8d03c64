/*
 * Reads and stores push notifications through the local push notification repository and wraps
 * each outcome in a BaseResponse. Listing reports an empty store as a NoDataException while still
 * returning the empty collection. Saving stamps each notification with a fresh GUID before storing
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.Managers
{
    public class PushNotificationManager : BaseManager
    {
        private readonly IPushNotificationRepository pushNotificationRepository;

        public PushNotificationManager()
        {
            pushNotificationRepository = ServiceLocator.Get<IPushNotificationRepository>();
        }

        public BaseResponse<IEnumerable<PushNotification>> PushNotifications()
        {
            var response = new BaseResponse<IEnumerable<PushNotification>>();

            try
            {
                var notifications = pushNotificationRepository.PushNotifications();

                // An empty result is flagged only through Exception; Data still receives the empty
                // collection.
                response.Exception = (notifications.Any()) ? null :
                    new NoDataException(CommonStrings.NoDataFound);

                response.Data = notifications;
            }
            catch (Exception exception)
            {
                response.Exception = exception;

                response.Data = null;
            }

            return response;
        }

        /// <summary>
        /// The data argument is optional and defaults to an empty string. The result is true on
        /// success, or false with the exception set otherwise.
        /// </summary>
        public BaseResponse<bool> Save(DateTime receptionDate, string title, string message, string data = "")
        {
            var response = new BaseResponse<bool>();

            try
            {
                var pushNotifications = new PushNotification(receptionDate, title, message, data);
                // A new GUID on every call means that saving identical content twice gives two
                // notifications with different ids.
                pushNotifications.Id = Guid.NewGuid().ToString();
                pushNotificationRepository.Save(pushNotifications);

                response.Data = true;
                response.Exception = null;
            }
            catch (Exception exception)
            {
                response.Exception = exception;

                response.Data = false;
            }

            return response;
        }
    }
}
