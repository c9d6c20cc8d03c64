using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Account;

namespace ZalvaVel.Droid.Activities.Account
{
    /// <summary>
    /// The signed-in user changes the password: the current one, the new one and its confirmation.
    /// The account's validations and answer are shown as they come.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class ChangePasswordProfileActivity : BaseActivity
    {
        [InjectView(Resource.Id.changePasswordStateLayout)]
        private StateLayout stateLayout;

        [InjectView(Resource.Id.currentPasswordLayout)]
        private TextInputLayout currentPasswordLayout;

        [InjectView(Resource.Id.currentPasswordEditText)]
        private EditText currentPasswordEditText;

        [InjectView(Resource.Id.newPasswordLayout)]
        private TextInputLayout newPasswordLayout;

        [InjectView(Resource.Id.newPasswordEditText)]
        private EditText newPasswordEditText;

        [InjectView(Resource.Id.confirmPasswordLayout)]
        private TextInputLayout confirmPasswordLayout;

        [InjectView(Resource.Id.confirmPasswordEditText)]
        private EditText confirmPasswordEditText;

        [InjectView(Resource.Id.changePasswordButton)]
        private Button changePasswordButton;

        private ChangePasswordViewModel changePasswordViewModel;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_change_password;

        /// <summary>
        /// The account whose password changes: its document type and number.
        /// </summary>
        protected virtual string User
        {
            get
            {
                var profile = new AccountManager().FetchCachedProfile();
                return profile.DocumentType + profile.DocumentNumber;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = AccountStrings.PasswordChange;
            currentPasswordLayout.Hint = GetString(Resource.String.current_password_hint);
            newPasswordLayout.Hint = GetString(Resource.String.new_password_hint);
            confirmPasswordLayout.Hint = GetString(Resource.String.confirm_password_hint);
            changePasswordButton.Text = AccountStrings.PasswordChange;
            changePasswordButton.Click += ChangePasswordButton_Click;
            changePasswordViewModel = GetViewModel(typeof(ChangePasswordViewModel)) as ChangePasswordViewModel;
            ViewModelManager.AddViewModel(changePasswordViewModel, ChangePasswordSuccess, ChangePasswordError);
        }

        /// <summary>
        /// After the change: the account's message, and the screen closes.
        /// </summary>
        protected virtual void OnPasswordChanged(ChangePasswordResponse response)
        {
            ShowToast(response.Message);
            Finish();
        }

        private void ChangePasswordButton_Click(object sender, EventArgs e)
        {
            HideKeyboardFromInput(confirmPasswordEditText);
            stateLayout.ShowProgress();
            changePasswordViewModel.SetRequest(new ChangePasswordRequest
            {
                User = User,
                CurrentPassword = currentPasswordEditText.Text,
                NewPassword = newPasswordEditText.Text,
                ConfirmPassword = confirmPasswordEditText.Text
            });
            changePasswordViewModel.InitObserver();
        }

        private void ChangePasswordSuccess(BaseResponse<ChangePasswordResponse> response)
        {
            stateLayout.ShowContent();
            if (response.Data.IsChanged)
            {
                OnPasswordChanged(response.Data);
                return;
            }

            ShowToast(response.Data.Message);
        }

        private void ChangePasswordError(Exception exception)
        {
            stateLayout.ShowContent();
            ShowToast(exception.Message);
        }
    }
}
