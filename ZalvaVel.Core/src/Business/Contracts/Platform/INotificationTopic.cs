/*
 * Subscribes to a notification topic identified by its name string.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface INotificationTopic
    {
        void SubscribeToNotificationTopic(string topic);
    }
}
