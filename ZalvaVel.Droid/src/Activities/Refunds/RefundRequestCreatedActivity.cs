/*
 * A confirmation screen shown after a refund request is created. It offers to view pending refunds
 * or to return to the main menu. The refund is read from extras in OnCreate. The button forwards
 * the member, the member list and the code "300" to PendingRefundsActivity, while back and "not
 * now" both open the main menu.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Dtos.Pocket.Payment;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Navigation;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Pocket.Payment;

namespace ZalvaVel.Droid.Activities.Refunds
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
    public class RefundRequestCreatedActivity : 
        BaseActivity
    {
        CreateRefundModel createRefund;
        /// <summary>
        /// Sent as a string under the GoToPendingsRefundFinish extra.
        /// </summary>
        const string resultCode = "300";
        [InjectView(Resource.Id.textViewTitleRequest)]
        TextView textViewTitleRequest;
        [InjectView(Resource.Id.textViewDescriptionRequest)]
        TextView textViewDescriptionRequest;
        [InjectView(Resource.Id.textViewGoToMenu)]
        TextView textViewGoToMenu;
        [InjectView(Resource.Id.buttonRefundRequest)]
        Button buttonRefundRequest;

        /// <summary>
        /// Hides the toolbar back arrow; the hardware back key is handled in OnBackPressed.
        /// </summary>
        protected override bool EnableBackNavigation => false;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.fragment_refund_request_created;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(
                Intent.GetStringExtra(SharedKeys.CreateRefund));

            SetLabels();
        }

        /// <summary>
        /// The base implementation is not called, so back opens the main menu instead of finishing
        /// this screen.
        /// </summary>
        public override void OnBackPressed()
        {
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(MainMenuActivity));
           
        }

        #region Private methods

        void SetLabels()
        {
            textViewTitleRequest.Text = RefundStrings.TitleRefundRequestCreated;
            textViewDescriptionRequest.Text = RefundStrings.DescriptionRefundCreated;
            textViewGoToMenu.Text = CommonStrings.NotNow;
            buttonRefundRequest.Text = RefundStrings.GoToPendingRefund;
            // The handlers are attached here, and SetLabels runs once per OnCreate.
            buttonRefundRequest.Click += ButtonRefundRequest_Click;
            textViewGoToMenu.Click += TextViewGoToMenu_Click;
        }
        #endregion

        #region Callback

        void TextViewGoToMenu_Click(object sender, EventArgs e)
        {
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(MainMenuActivity));
        }

        void ButtonRefundRequest_Click(object sender, EventArgs e)
        {
            // Member and Members are serialized separately, so the pending-refunds screen gets
            // both the selected member and the whole group.
            var basicMemberObject = JsonConvert.SerializeObject(createRefund.Member);
            var members = JsonConvert.SerializeObject(createRefund.Members);

            var extras = new Bundle();
            extras.PutString(SharedKeys.GoToPendingsRefundFinish, resultCode);
            extras.PutString(SharedKeys.MemberGroupBundle, basicMemberObject);
            extras.PutString(SharedKeys.FamilyMemberList, members);
            // The three extras are read by PendingRefundsActivity under the keys used above.
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(PendingRefundsActivity), extras);
        }
        #endregion
    }
}
