using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Support;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Support;

namespace ZalvaVel.Droid.Activities.Support
{
    /// <summary>
    /// The user reports a problem or writes to the support team: an email to answer to (the
    /// profile's, to begin with) and the message, sent with the device's data.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class HelpCenterActivity : BaseActivity
    {
        [InjectView(Resource.Id.helpCenterStateLayout)]
        private StateLayout stateLayout;

        [InjectView(Resource.Id.helpCenterEmailLayout)]
        private TextInputLayout emailLayout;

        [InjectView(Resource.Id.helpCenterEmailEditText)]
        private EditText emailEditText;

        [InjectView(Resource.Id.helpCenterMessageLayout)]
        private TextInputLayout messageLayout;

        [InjectView(Resource.Id.helpCenterMessageEditText)]
        private EditText messageEditText;

        [InjectView(Resource.Id.helpCenterSendButton)]
        private Button sendButton;

        private SupportViewModel supportViewModel;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_help_center;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = MenuStrings.ReportIssueTitle;
            emailLayout.Hint = CommonStrings.Email;
            messageLayout.Hint = GetString(Resource.String.help_center_message_hint);
            emailEditText.Text = new AccountManager().FetchCachedProfile()?.Email;
            sendButton.Text = CommonStrings.Send;
            sendButton.Click += SendButton_Click;
            supportViewModel = GetViewModel(typeof(SupportViewModel)) as SupportViewModel;
            ViewModelManager.AddViewModel(supportViewModel, SendIssueSuccess, SendIssueError);
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            HideKeyboardFromInput(messageEditText);
            var platform = ServiceLocator.Get<IPlatformService>();
            stateLayout.ShowProgress();
            supportViewModel.SetRequest(new ReportIssueEmail
            {
                Email = emailEditText.Text,
                Message = messageEditText.Text,
                DeviceInformation = new DeviceInformation
                {
                    DeviceModel = platform.DeviceModel,
                    Hwid = platform.Hwid,
                    AppVersion = platform.AppVersion
                }
            });
            supportViewModel.InitObserver();
        }

        private void SendIssueSuccess(BaseResponse<bool> response)
        {
            stateLayout.ShowContent();
            ShowToast(GetString(Resource.String.help_center_sent));
            Finish();
        }

        private void SendIssueError(Exception exception)
        {
            stateLayout.ShowContent();
            ShowToast(exception.Message);
        }
    }
}
