/*
 * Registers a document string so that it receives push notifications.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface IRegisterDocumentToPushNotification
    {
        void SubscribeDocumentToNotification(string document);
    }
}
