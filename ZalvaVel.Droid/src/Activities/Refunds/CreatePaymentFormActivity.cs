/*
 * Lets the user pick the account that receives a refund payment, then links it to the refund's
 * policy before moving on to file upload. The refund model and the account list come from JSON
 * extras. OnResume reloads the accounts each time and appends a fixed pocket entry to whatever the
 * server returns. A tap checks whether any registered account already has a product whose first
 * reference matches the normalized policy; if one does, that link is removed first and the chosen
 * account is linked on success. Only a successful link or the pocket choice reaches
 * UploadFilesFormActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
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
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Refunds;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Pocket;
using ZalvaVel.Droid.ViewModels.Pocket.Payment;

namespace ZalvaVel.Droid.Activities.Refunds
{
	/// <summary>
	/// With SingleTask, relaunching reuses this instance through OnNewIntent.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
	public class CreatePaymentFormActivity : BaseActivity
	{
		CardListPaymentsAdapter adapter;
		CreateRefundModel createRefund;
		List<RegisteredAccountResponse> listRegisteredAccounts;
		RegisteredAccountsViewModel virtualRegisterAccountViewModel;
		AssociateAccountViewModel associateAccountViewModel;
		DisassociateAccountViewModel disassociateAccountViewModel;
		/// <summary>
		/// Shared by DisassociateAccount and AssociateAccount; rebuilt before each call with the
		/// pointer that step needs.
		/// </summary>
		AssociateAccountRequest associateAccountRequest;
		/// <summary>
		/// The tapped account. It must stay set across the async callbacks, because
		/// DisassociateAccountSuccess reads it again.
		/// </summary>
		RegisteredAccountResponse accountSelected;
		RefundsHelper refundsHelper;

		[InjectView(Resource.Id.stateLayout)]
		StateLayout stateLayout;
		[InjectView(Resource.Id.recyclerViewPaymentCards)]
		RecyclerView recyclerViewPaymentCards;
		[InjectView(Resource.Id.textViewTitlePayment)]
		TextView textViewTitlePayment;
		[InjectView(Resource.Id.textViewDescriptionPayment)]
		TextView textViewDescriptionPayment;

		protected override bool EnableBackNavigation => true;
		protected override ActivityThemes BaseTheme => ActivityThemes.Default;
		protected override int LayoutResource => Resource.Layout.activity_payment_form;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Cheeseknife.Inject(this);
			listRegisteredAccounts = new List<RegisteredAccountResponse>();
			createRefund = new CreateRefundModel();
			refundsHelper = new RefundsHelper();
			// Replaces the empty instance created above with the refund passed in by the previous
			// screen.
			createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(
				Intent.GetStringExtra(SharedKeys.CreateRefund));
			listRegisteredAccounts = JsonConvert.DeserializeObject<List<RegisteredAccountResponse>>(
				Intent.GetStringExtra(SharedKeys.RegisterAccount));

			SetLabels();
		}

		protected override void OnNewIntent(Android.Content.Intent intent)
		{
			base.OnNewIntent(intent);
			// Replacing Intent makes later reads see the new extras. Only the refund is refreshed
			// here; the accounts are reloaded in OnResume.
			Intent = intent;
			createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(
				intent.GetStringExtra(SharedKeys.CreateRefund));
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Runs after OnCreate and after OnNewIntent, so the list is fetched again each time
			// the screen comes back.
			FetchRegisteredAccounts();
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			OnBackPressed();
			return true;
		}

		#region Private methods
		void SetLabels()
		{
			TitleBar = PocketStrings.PaymentTitle;
			textViewTitlePayment.Text = RefundStrings.TitleRefundPayment;
			textViewDescriptionPayment.Text = RefundStrings.DescriptionRefundPayment;

		}

		void SetRecyclerParams()
		{
			adapter = new CardListPaymentsAdapter(this);
			adapter.OnItemClick += Adapter_OnItemClick;

			recyclerViewPaymentCards.SetLayoutManager(new LinearLayoutManager(this));
			recyclerViewPaymentCards.SetAdapter(adapter);
			recyclerViewPaymentCards.NestedScrollingEnabled = false;

			// A new adapter is built on every fetch and given the whole list, pocket entry
			// included.
			adapter.UpdateData(listRegisteredAccounts);
		}

		void FetchRegisteredAccounts()
		{
			stateLayout.ShowProgress();
			virtualRegisterAccountViewModel = GetViewModel(typeof(RegisteredAccountsViewModel))
					as RegisteredAccountsViewModel;

			ViewModelManager.AddViewModel<BaseResponse<IEnumerable<RegisteredAccountResponse>>>(
				virtualRegisterAccountViewModel,
				FetchRegisteredAccountsSuccess,
				FetchRegisteredAccountsError);

			virtualRegisterAccountViewModel.InitObserver();
		}

		/// <summary>
		/// Stops at the first matching product. A match means the policy is already linked to some
		/// account, possibly the selected one, so it is unlinked before the chosen account is
		/// linked.
		/// </summary>
		void ValidateAccountSelectedAssociated()
		{
			foreach (var account in listRegisteredAccounts)
			{
				if (account.AssociatedProducts != null)
				{
					foreach (var producto in account.AssociatedProducts)
					{
						// Uses the same normalized policy value that CreateAssociateAccountRequest
						// puts in Policy.
						if (producto.ReferenceOne.Equals(refundsHelper.ValidatePolicyNumber(createRefund.Refund.PolicyNumber, createRefund.Refund.Ramo)))
						{
							associateAccountRequest = CreateAssociateAccountRequest(account.Pointer);
							DisassociateAccount();
							return;
						}
					}
				}
			}
			// No existing link was found, so the selected account is linked directly.
			associateAccountRequest = CreateAssociateAccountRequest(accountSelected.Pointer);
			AssociateAccount();
		}

		void StartUploadFilesFormActivity()
		{
			var extras = new Bundle();
			extras.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(createRefund));

			IntentHelper.Navigate(ActionType.ActivityForResult, typeof(UploadFilesFormActivity), extras);
		}

		void AssociateAccount()
		{
			// The pocket entry is recognised by its BankAccount string. It has no pointer, so it
			// skips the remote call and goes straight to upload.
			if (!accountSelected.BankAccount.Equals(RefundStrings.BankAccountPocket))
			{
				stateLayout.ShowProgress();
				associateAccountViewModel = GetViewModel(typeof(AssociateAccountViewModel))
						   as AssociateAccountViewModel;

				associateAccountViewModel.SetRequest(associateAccountRequest);

				ViewModelManager.AddViewModel<BaseResponse<AssociateAccountResponse>>(
					associateAccountViewModel,
					AssociateAccountSuccess,
					AssociateAccountError);
				associateAccountViewModel.InitObserver();
				return;
			}
			StartUploadFilesFormActivity();
		}

		void DisassociateAccount()
		{
			stateLayout.ShowProgress();
			disassociateAccountViewModel = GetViewModel(typeof(DisassociateAccountViewModel))
						   as DisassociateAccountViewModel;

			disassociateAccountViewModel.SetRequest(associateAccountRequest);

			ViewModelManager.AddViewModel<BaseResponse<IEnumerable<AssociateAccountResponse>>>(
				disassociateAccountViewModel,
				DisassociateAccountSuccess,
				DisassociateAccountError);
			disassociateAccountViewModel.InitObserver();
		}

		AssociateAccountRequest CreateAssociateAccountRequest(string pointer)
		{
			// Policy is the helper's normalized form of the policy number and Ramo; Pointer
			// identifies the account.
			return new AssociateAccountRequest()
			{
				Pointer = pointer,
				Policy = refundsHelper.ValidatePolicyNumber(createRefund.Refund.PolicyNumber, createRefund.Refund.Ramo),
				Ramo = createRefund.Refund.Ramo
			};
		}

		/// <summary>
		/// A local entry that is not from the server; Pointer stays unset.
		/// </summary>
		RegisteredAccountResponse CreateAccountPocket()
		{
			return new RegisteredAccountResponse()
			{
				BankAccount = RefundStrings.BankAccountPocket,
				BankIdentifier = PocketStrings.PocketTitle,
				BankName = RefundStrings.TitleItemPocketReund
			};
		}
		#endregion

		#region API Responses
		void FetchRegisteredAccountsSuccess(BaseResponse<IEnumerable<RegisteredAccountResponse>> response)
		{
			var AccountPocket = CreateAccountPocket();

			// The pocket entry is always last.
			listRegisteredAccounts = response.Data.ToList();
			listRegisteredAccounts.Add(AccountPocket);
			SetRecyclerParams();
			stateLayout.ShowContent();
		}

		void FetchRegisteredAccountsError(Exception exception)
		{
			// An error whose message equals AddAccountMessage is treated as "no accounts", so only
			// the pocket option is shown. Any other error shows the error state.
			if (exception.Message.Equals(PocketStrings.AddAccountMessage))
			{
				var AccountPocket = CreateAccountPocket();

				listRegisteredAccounts = new List<RegisteredAccountResponse>();
				listRegisteredAccounts.Add(AccountPocket);
				SetRecyclerParams();
				stateLayout.ShowContent();
			}
			else
			{
				ShowErrorState(stateLayout, Resource.Drawable.no_network_icon, exception.Message);
			}

		}

		void AssociateAccountSuccess(BaseResponse<AssociateAccountResponse> a)
		{
			StartUploadFilesFormActivity();
		}

		void AssociateAccountError(Exception exception)
		{
			// Restores the list so the user can pick again.
			stateLayout.ShowContent();
			ShowToast(exception.Message);
		}

		void DisassociateAccountSuccess(BaseResponse<IEnumerable<AssociateAccountResponse>> a)
		{
			// The request still holds the old account's pointer, so it is rebuilt for the selected
			// account before linking.
			associateAccountRequest = CreateAssociateAccountRequest(accountSelected.Pointer);
			AssociateAccount();
		}

		void DisassociateAccountError(Exception exception)
		{
			stateLayout.ShowContent();
			ShowToast(exception.Message);
		}
		#endregion

		#region Callback
		void Adapter_OnItemClick(object sender, RegisteredAccountResponse registeredAccountResponse)
		{
			if (IsNetworkConnected())
			{
				accountSelected = registeredAccountResponse;
				ValidateAccountSelectedAssociated();
				return;
			}
			ShowToast(CommonStrings.NoInternetConnection);

		}
		#endregion

	}
}
