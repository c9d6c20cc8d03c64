/*
 * The payment-flow version of the family-group list, which opens CreatePaymentFormActivity for
 * members who pass the check. It reads the refund and the name of the launching form from extras,
 * loads the adult family members through a view model into the base list, and on back returns to
 * the form it came from.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.HealthHelp;
using Newtonsoft.Json;

namespace ZalvaVel.Droid.Activities.Refunds
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
	public class FamilyGroupForPaymentActivity : BaseFamilyGroupRefundListActivity<CreatePaymentFormActivity>
	{
		FamilyGroupAdultsViewModel familyGroupInfoRefundsViewModel;
        string serializedContent;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			// base.OnCreate already starts loading through InitFamilyGroupViewModel, and
			// createRefund is assigned only after it returns.
			base.OnCreate(savedInstanceState);
			serializedContent = Intent.GetStringExtra(SharedKeys.NavigationIntent);
			createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(
				Intent.GetStringExtra(SharedKeys.CreateRefund));
		}

		protected override void OnNewIntent(Android.Content.Intent intent)
		{
			base.OnNewIntent(intent);
			Intent = intent;
			serializedContent = intent.GetStringExtra(SharedKeys.NavigationIntent);
			createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(
				intent.GetStringExtra(SharedKeys.CreateRefund));
		}

        /// <summary>
        /// Registers the callbacks before InitObserver, so results reach the base handlers;
        /// progress stays visible until one of them changes the state.
        /// </summary>
        protected override void InitFamilyGroupViewModel()
		{
			familyGroupInfoRefundsViewModel = GetViewModel(typeof(FamilyGroupAdultsViewModel))
				as FamilyGroupAdultsViewModel;

			ViewModelManager
				.AddViewModel
				<BaseResponse<IEnumerable<HealthMember>>>
				(
					familyGroupInfoRefundsViewModel,
					FamilyGroupPaymentSuccess,
					FamilyGroupPaymentError
				);

			stateLayout.ShowProgress();
			familyGroupInfoRefundsViewModel.InitObserver();
		}

		protected override void ConfigOnBackPressed()
		{
			// Any value other than ActivityRefundService returns to the supplier form.
			if (serializedContent.Equals(SharedKeys.ActivityRefundService))
			{
				GoToWorldMenu(typeof(CreateServiceRenderedFormActivity));
			}
			else
			{
				GoToWorldMenu(typeof(CreateSupplierFormActivity));
			}
			// Closes this list after opening the form.
			Finish();
		}
	}
}
