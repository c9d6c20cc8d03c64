/*
 * Template-method commands for online inspection results. The abstract base's Execute builds an
 * intent for ConfirmationActivity and asks the subclass for a ConfirmationStatus. It attaches the
 * parameter id under the sequence key, the message, the icon key, and the status as a parcelable,
 * then posts the notification. The success and failure subclasses differ only in title and image.
 * Both reuse the push message as the body, the agree button text, and the main menu as the return
 * activity.
 */
using Android.Content;
using Android.OS;
using Android.Util;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Activities.Specialized;
using ZalvaVel.Droid.Comands.Receptors;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Comands.FirebaseNotifications
{
    public abstract class BaseOnlineInspectionCommand : ICommand
    {
        readonly Context context;
        NotificationDataContainer messageBody;
        string message;
        NotificationReceptor receptor;
        Intent intent;

        protected BaseOnlineInspectionCommand(Context context, NotificationDataContainer messageBody, string message)
        {
            this.context = context;
            this.messageBody = messageBody;
            this.message = message;
        }

        public void Execute()
        {
            intent = new Intent(context, typeof(ConfirmationActivity));
            // The out parameter forces every subclass to assign a status before Execute goes on.
            SetConfirmationStatus(out ConfirmationStatus confirmationStatus, message);
            // Requires messageBody.Custom.Parameter to be non-null.
            intent.PutExtra(SharedKeys.Sequence, messageBody.Custom.Parameter.Id);
            intent.PutExtra(NotificationStrings.PushMessage, message);
            intent.PutExtra(NotificationStrings.DefaultNotificationIcon, NotificationStrings.DefaultNotificationIcon);
            intent.PutExtra(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            receptor = new NotificationReceptor(context, intent);
            receptor.BuildNotification();
        }

        /// <summary>
        /// Implementations must assign confirmationStatus, and the message argument becomes its
        /// body text.
        /// </summary>
        protected abstract void SetConfirmationStatus(out ConfirmationStatus confirmationStatus, string message);
    }

    public class OnlineInspectionSuccessCommand : BaseOnlineInspectionCommand
    {
        public OnlineInspectionSuccessCommand(Context context, NotificationDataContainer messageBody, string message) : base(context, messageBody, message)
        {
        }

        protected override void SetConfirmationStatus(out ConfirmationStatus confirmationStatus, string message)
        {
            // ReturnActivity gets the type's namespace-qualified name as a string, because
            // Type.ToString returns the full name.
            confirmationStatus = new ConfirmationStatus()
            {
                Title = OnlineInspectionStrings.SuccessTitle,
                Message = message,
                ImageResource = Resource.Drawable.successOin,
                PosstiveButtonTitle = CommonStrings.Agree,
                ReturnActivity = typeof(MainMenuActivity).ToString(),
            };
        }
    }

    public class OnlineInspectionFailureCommand : BaseOnlineInspectionCommand
    {
        public OnlineInspectionFailureCommand(Context context, NotificationDataContainer messageBody, string message) : base(context, messageBody, message)
        {
        }

        protected override void SetConfirmationStatus(out ConfirmationStatus confirmationStatus, string message)
        {
            // Same fields as the success case, but with the fail title and image.
            confirmationStatus = new ConfirmationStatus()
            {
                Title = OnlineInspectionStrings.FailTitle,
                Message = message,
                ImageResource = Resource.Drawable.failOin,
                PosstiveButtonTitle = CommonStrings.Agree,
                ReturnActivity = typeof(MainMenuActivity).ToString(),
            };
        }
    }
}
