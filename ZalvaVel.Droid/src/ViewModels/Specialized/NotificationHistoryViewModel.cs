/*
 * Loads the push notification history through PushNotificationManager. It needs no request input
 * and returns the manager's response as it is.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Droid.ViewModels.Specialized
{
    public class NotificationHistoryViewModel : BaseResponseHandler<IEnumerable<PushNotification>>
    {
        private readonly PushNotificationManager manager;

        public NotificationHistoryViewModel()
        {
            manager = new PushNotificationManager();
        }

        protected override BaseResponse<IEnumerable<PushNotification>> LoadInBackground()
        {
            BaseResponse<IEnumerable<PushNotification>> response = manager.PushNotifications();
            return response;
        }
    }
}
