/*
 * Local store of push notifications: save them one at a time and read back the stored sequence.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Core.Business.Contracts.Repositories.Local
{
    public interface IPushNotificationRepository
    {
        IEnumerable<PushNotification> PushNotifications();
        void Save(PushNotification pushNotification);
    }
}
