/*
 * Collects the email and phone number for a new refund request and passes a serialized refund
 * model on to the service-rendered form. The fields start with values from the cached profile.
 * OnCreate reads the selected member, the contract and the family list from the launching Intent,
 * then SetLabels fills the screen and wires the continue button. On click, RefundsManager
 * validates the inputs. Only when no exception comes back does CreateRefund build a fresh model,
 * SetPersonalInfoToRefundModel add the contact data, and the result travel as JSON to the next
 * activity.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using com.lilarcor.brownie;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ClaimService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Refunds;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using static Android.Support.V7.Widget.RecyclerView;

namespace ZalvaVel.Droid.Activities.Refunds
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleInstance, WindowSoftInputMode = Android.Views.SoftInput.AdjustResize)]
    public class CreateRefundFormActivity : BaseActivity
    {
        /// <summary>
        /// Cached profile, loaded in SetLabels; its Email and Phone fill the two input fields.
        /// </summary>
        LoginResponse profile;
        AccountManager accountManager;
        /// <summary>
        /// OnContinueServiceRenderedForm replaces this with the model CreateRefund returns; the
        /// instance made in OnCreate is only a starting value.
        /// </summary>
        CreateRefundModel createRefundModel;
        RefundsManager refundsManager;
        List<HealthMember> listHealthMember;
        HealthMember healthMember;
        HealthContract healthContract;

        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_information_title)] TextView textViewInformationTitle;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.textView_information_description)] TextView textViewInformationDescription;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.editText_email)] EditText editTextEmail;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.editText_phone)] EditText editTextPhone;
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.button_saveRefundPersonalData)] Button buttonSaveRefundPersonalData;

        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_create_refund_form;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            accountManager = new AccountManager();
            refundsManager = new RefundsManager();
            createRefundModel = new CreateRefundModel();
            // These three extras are the ones PendingRefundsActivity puts in its bundle: the
            // member and the contract as parcels, and the family list as a JSON string.
            healthMember = ((HealthMemberParcel)Intent.GetParcelableExtra(SharedKeys.MemberGroupBundle)).Unparcel();
            healthContract = ((ContractParcel)Intent.GetParcelableExtra(SharedKeys.ContractBundle)).Unparcel();
            listHealthMember = JsonConvert.DeserializeObject<List<HealthMember>>(Intent.GetStringExtra(SharedKeys.FamilyMemberList));
            SetLabels();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// With SingleInstance launch mode, a running instance receives later launches here instead
        /// of in OnCreate. The Intent is replaced and the member, contract and family list are read
        /// again, while the labels and field contents stay as they were.
        /// </summary>
        protected override void OnNewIntent(Android.Content.Intent intent)
        {
            base.OnNewIntent(intent);
            Intent = intent;
            healthMember = ((HealthMemberParcel)Intent.GetParcelableExtra(SharedKeys.MemberGroupBundle)).Unparcel();
            healthContract = ((ContractParcel)Intent.GetParcelableExtra(SharedKeys.ContractBundle)).Unparcel();
            listHealthMember = JsonConvert.DeserializeObject<List<HealthMember>>(Intent.GetStringExtra(SharedKeys.FamilyMemberList));
        }

        void SetLabels()
        {
            profile = accountManager.FetchCachedProfile();
            TitleBar = RefundStrings.CreateRefund;
            textViewInformationTitle.Text = RefundStrings.TitleCheckPersonalData;
            textViewInformationDescription.Text = RefundStrings.DescriptionCheckPersonalData;
            buttonSaveRefundPersonalData.Text = CommonStrings.Continue;
            editTextEmail.Text = profile.Email;
            editTextPhone.Text = profile.Phone;
            // SetLabels runs only from OnCreate, so the click handler is subscribed once.
            buttonSaveRefundPersonalData.Click += OnContinueServiceRenderedForm;
        }

        /// <summary>
        /// Writes the typed email onto the current model's Refund and replaces its PaidReceiver
        /// with a new one that carries only the phone. It must run after createRefundModel holds
        /// the model from CreateRefund, or the values land on a model that is then discarded.
        /// </summary>
        void SetPersonalInfoToRefundModel()
        {
            createRefundModel.Refund.Email = editTextEmail.Text;

            PaidReceiverModel paidReceiverModel = new PaidReceiverModel
            {
                Phone = editTextPhone.Text
            };

            createRefundModel.Refund.PaidReceiver = paidReceiverModel;
        }

        /// <summary>
        /// Combines the family list, the selected member and the refund from SetRefundModel into a
        /// new model. The local variable shadows the field, so the field changes only when the
        /// caller assigns the result.
        /// </summary>
        CreateRefundModel CreateRefund()
        {
            RefundModel refundModel = SetRefundModel();

            var createRefundModel = new CreateRefundModel
            {
                Members = listHealthMember,
                Member = healthMember,
                Refund = refundModel
            };

            return createRefundModel;
        }

        RefundModel SetRefundModel()
        {
            // The member identifier is the document type and the document number, joined through
            // the CommonStrings.ConcatTwoString format.
            var memberFamily = string.Format(CommonStrings.ConcatTwoString, healthMember.DocumentType, healthMember.DocumentNumber);

            RefundModel refundModel = new RefundModel
            {
                DniMember = memberFamily,
                PolicyNumber = healthContract.ContractNumber,
                Ramo = healthContract.CodigoRamo
            };

            return refundModel;
        }

        /// <summary>
        /// Checks connectivity first, then validates email and phone. A non-null Exception on the
        /// response stops navigation and shows its message as a toast; when offline, a
        /// no-connection toast is shown instead.
        /// </summary>
        void OnContinueServiceRenderedForm(object sender, EventArgs e)
        {
            
            if (IsNetworkConnected())
            {
                var response = refundsManager.ValidatePersonalInfoRefund(editTextEmail.Text, editTextPhone.Text);

                if (response.Exception == null)
                {
                    var bundle = new Bundle();
                    createRefundModel = CreateRefund();
                    SetPersonalInfoToRefundModel();
                    bundle.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(createRefundModel));
                    // The model travels only as JSON under SharedKeys.CreateRefund, and the next
                    // activity is started for a result.
                    IntentHelper.Navigate(ActionType.ActivityForResult, typeof(CreateServiceRenderedFormActivity), true, bundle);
                }
                else
                {
                    ShowToast(response.Exception.Message);
                }
            }
            else
            {
                ShowToast(CommonStrings.NoInternetConnection);
            }
            
        }
    }
}
