/*
 * Shows the family group as a list, lets the user pick who receives a refund payment, and routes
 * to the next screen. OnCreate injects the views, fills the information banner, then calls the
 * subclass's InitFamilyGroupViewModel, which reports back through FamilyGroupPaymentSuccess or
 * FamilyGroupPaymentError. A tap on a member copies that member's identity into createRefund's
 * paid receiver and saves the member in preferences. The code then either opens T directly, when
 * RefundsHelper accepts the member's document number, or asks for confirmation and goes to
 * UploadFilesFormActivity with the endorsement flag set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Health;
using ZalvaVel.Droid.CustomComponents;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Activities.Refunds
{
	/// <summary>
	/// T is the activity opened for a member who passes the payment check; it gets the refund and
	/// the account list as JSON extras.
	/// </summary>
	public abstract class BaseFamilyGroupRefundListActivity<T> : BaseActivity where T : BaseActivity
	{
		FamilyGroupAdapter adapter;
		List<HealthMember> members;
		List<RegisteredAccountResponse> registerAccountResponse;
		const string withoutEndorsement = "N";
		const string withEndorsement = "S";
		/// <summary>
		/// Format that puts the two warning strings on separate lines in the endorsement
		/// confirmation dialog.
		/// </summary>
		const string messageRefundsOtherHealthMember = "{0}\n{1}";
		RefundsHelper refundsHelper;

		/// <summary>
		/// Subclasses assign this refund. Each member selection writes into its PaidReceiver before
		/// it is serialized for the next screen.
		/// </summary>
		protected CreateRefundModel createRefund;

		[InjectView(Resource.Id.recyclerView)]
		protected RecyclerView recyclerView;
		[InjectView(Resource.Id.stateLayout)]
		protected StateLayout stateLayout;
		[InjectView(Resource.Id.layoutInformation)]
		protected LinearLayout linearLayoutInformation;
		[InjectView(Resource.Id.textViewInformationTitle)]
		protected TextView textViewInformationTitle;
		[InjectView(Resource.Id.textViewInformationDescription)]
		protected TextView textViewInformationDescription;

		protected override bool EnableBackNavigation => true;
		protected override ActivityThemes BaseTheme => ActivityThemes.Default;
		protected override int LayoutResource => Resource.Layout.activity_refund_recycler_view_title;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Must run before SetLabels, which writes to the injected text views and layout.
			Cheeseknife.Inject(this);
			refundsHelper = new RefundsHelper();
			SetLabels();
			// Called last, so the views and the helper already exist when loading starts.
			InitFamilyGroupViewModel();
		}

		/// <summary>
		/// Any toolbar item, including the up arrow, is handled as a back press.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			OnBackPressed();
			return true;
		}

		/// <summary>
		/// The base implementation is not called, so this activity finishes only if the subclass's
		/// handler finishes it.
		/// </summary>
		public override void OnBackPressed()
		{
			ConfigOnBackPressed();
		}

		#region Private methods
		void SetLabels()
		{
			// The title stays blank while the list loads; FamilyGroupPaymentSuccess sets the
			// payment title.
			Title = string.Empty;
			textViewInformationTitle.Text = RefundStrings.TitlePaymentGroupRefunds;
			textViewInformationDescription.Text = RefundStrings.DescriptionPaymentFamilyGroup;
			linearLayoutInformation.Visibility = ViewStates.Visible;
		}

		void SetRecyclerView(IEnumerable<HealthMember> healthMemberList)
		{
			adapter = new FamilyGroupAdapter(this, healthMemberList);
			adapter.OnItemClick += Adapter_OnItemClick;
			recyclerView.AddItemDecoration(new SimpleDividerItemDecoration48dp(this, Resource.Drawable.dasher_gray_light_horizontal));
			recyclerView.SetLayoutManager(new LinearLayoutManager(this));
			recyclerView.SetAdapter(adapter);
		}

		void SetPaidReceiverToRefundModel(HealthMember healthMember)
		{
			var Dni = string.Format(CommonStrings.ConcatTwoString, healthMember.DocumentType, healthMember.DocumentNumber);
			createRefund.Refund.PaidReceiver.DocumentType = healthMember.DocumentType;
			createRefund.Refund.PaidReceiver.DocumentNumber = healthMember.DocumentNumber;
			createRefund.Refund.PaidReceiver.Dni = Dni;
			createRefund.Refund.PaidReceiver.FirstName = healthMember.Name;
			// When LastName is null, the first name fills the first-last-name field.
			createRefund.Refund.PaidReceiver.FirstLastName = healthMember.LastName ?? healthMember.Name;
		}
		#endregion

		protected abstract void ConfigOnBackPressed();
		protected abstract void InitFamilyGroupViewModel();

		#region Callback
		protected virtual void Adapter_OnItemClick(object sender, HealthMember familyMember)
		{
			// When offline, nothing is written to the model or to preferences; only the toast is
			// shown.
			if (IsNetworkConnected())
			{
				SetPaidReceiverToRefundModel(familyMember);
				// Stores the selection, which SavePreferencesMember checks against the list on the
				// next load.
				preferenceManager.SaveFamilyMember(familyMember);
				NavigateToFamilyGroupPayment(familyMember); 
				return;
			}
			ShowToast(CommonStrings.NoInternetConnection);
		}

		void NavigateToFamilyGroupPayment(HealthMember familyMember)
		{
			var memberGroup = JsonConvert.SerializeObject(familyMember);
			var extras = new Bundle();
			extras.PutString(SharedKeys.MemberGroupBundle, memberGroup);
			// IsEndorsement starts as "N" on both paths; the endorsement path sets it to "S".
			createRefund.Refund.PaidReceiver.IsEndorsement = withoutEndorsement;
			// True sends the refund straight to T; false flags it as an endorsement and asks for
			// confirmation first.
			if (refundsHelper.ValidatePaymentMemberSelected(familyMember.DocumentNumber))
			{
				PaymentWithoutEndorsement(extras);
				return;
			}
			PaymentWithEndorsement(extras);
		}

		void PaymentWithoutEndorsement(Bundle extras)
		{
			extras.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(createRefund));
			extras.PutString(SharedKeys.RegisterAccount, JsonConvert.SerializeObject(registerAccountResponse));
			IntentHelper.Navigate(ActionType.ActivityForResult, typeof(T), extras);
		}

		void PaymentWithEndorsement(Bundle extras)
		{
			createRefund.Refund.PaidReceiver.IsEndorsement = withEndorsement;
			extras.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(createRefund));
			var messageWarning = string.Format(messageRefundsOtherHealthMember,
				RefundStrings.MessageRefundsOtherHealthMemberSelected,
				RefundStrings.MessageTwoRefundsOtherHealthMemberSelected);
			// The dialog carries the extras to UploadFilesFormActivity; only the member and the
			// refund are in them here.
			ShowConfirmationDialog(CommonStrings.Warning, messageWarning,
				extras, typeof(UploadFilesFormActivity));
		}

		protected void FamilyGroupPaymentSuccess(BaseResponse<IEnumerable<HealthMember>> response)
		{
			Title = PocketStrings.PaymentTitle;
			SetRecyclerView(response.Data);
			members = response.Data.ToList();
			SavePreferencesMember();
			stateLayout.ShowContent();
		}

		protected void FamilyGroupPaymentError(Exception exception)
		{
			ShowErrorState(stateLayout, Resource.Drawable.no_network_icon, exception.Message);
		}

		/// <summary>
		/// Keeps the stored member only if its document number appears in the loaded list. Example:
		/// stored "123" with no "123" in the list, so createRefund.Member replaces it.
		/// </summary>
		void SavePreferencesMember()
		{
			var savedFamilyMember = createRefund.Member;
			var selectedMember = preferenceManager.RetrieveFamilyMember();
			if (selectedMember == null || selectedMember.DocumentNumber == null
				|| !members.Any(x => x.DocumentNumber == selectedMember.DocumentNumber))
			{
				preferenceManager.SaveFamilyMember(savedFamilyMember);
			}
		}
		#endregion
	}
}
