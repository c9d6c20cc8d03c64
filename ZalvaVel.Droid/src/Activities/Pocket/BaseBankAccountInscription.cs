/*
 * Runs the bank account registration flow up to the point where an option is chosen. It shows a
 * progress state, loads every bank configuration through BankConfigurationViewModel, and then lets
 * a subclass set labels and a menu of options. When an option is picked, the option's data is
 * written as JSON into the shared BankConfigurationBundle and the matching form activity is
 * opened. That data is either the whole configuration list or one bank's configuration. Anything a
 * subclass puts into that bundle before the choice travels along with it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.Pocket.BankAccount;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Models.Pocket;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Pocket;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;

namespace ZalvaVel.Droid.Activities.Pocket
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public abstract class BaseBankAccountInscription : BaseActivity
    {
        /// <summary>
        /// This bundle is passed to the next form activity. It is created fresh in OnCreate, and
        /// the Put helpers write into it, so an earlier value stays unless the same key is written
        /// again.
        /// </summary>
        protected Bundle BankConfigurationBundle;
        BankConfigurationViewModel bankConfigurationViewModel;
        IEnumerable<BankAccountConfigurationResponse> banksConfig;
        BankAccountOptionsAdapter bankAccountOptionsAdapter;

        [InjectView(Resource.Id.activity_bank_account_incription_base_title_text_view)]
        protected TextView TextViewBankAccountIncriptionTitle;
        [InjectView(Resource.Id.activity_bank_account_incription_base_description_text_view)]
        protected TextView TextViewBankAccountIncriptionDescription;
        [InjectView(Resource.Id.bank_account_incription_base_recycler_view)]
        protected RecyclerView RecyclerViewBankAccountOptions;
        [InjectView(Resource.Id.bank_account_incription_state_layout)]
        protected StateLayout StateLayout;


        /// <summary>
        /// This handler is subscribed to the adapter's item clicks in SetItemsToRecycler. A
        /// subclass can pass the option to BankAccountOptionSelected to navigate.
        /// </summary>
        protected abstract void BankAccountOptionsAdapter_OnItemClick(object sender, BankAccountOption e);
        protected abstract IEnumerable<BankAccountOption> GetItemsForMenu();
        /// <summary>
        /// Called from FetchBankConfigurationSuccess after banksConfig is stored and before the
        /// content is shown, so this is the first point where the configuration data is available.
        /// </summary>
        protected abstract void SetLabels();
        /// <summary>
        /// PutSuccessInscriptionReturnActivity stores this type's ToString result, its full type
        /// name, under NextActivityBundle.
        /// </summary>
        protected abstract Type SuccessfullInscriptionReturnActivity { get; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Views are bound before ConfigViewModel runs, because it uses StateLayout straight
            // away.
            Cheeseknife.Inject(this);

            BankConfigurationBundle = new Bundle();
            ConfigViewModel();
        }
        /// <summary>
        /// Every menu item, whatever it is, is treated as back and reported as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            OnBackPressed();
            return true;
        }
        public override void OnBackPressed()
        {
            Finish();
        }

        void ConfigViewModel()
        {
            StateLayout.ShowProgress();

            bankConfigurationViewModel = GetViewModel(typeof(BankConfigurationViewModel)) as BankConfigurationViewModel;
            ViewModelManager.AddViewModel(bankConfigurationViewModel, FetchBankConfigurationSuccess, FetchBankConfigurationError);
            bankConfigurationViewModel.InitObserver();
        }
        void FetchBankConfigurationError(Exception exception)
        {
            // The exception is not shown to the user, only a generic error message and icon.
            ShowErrorState(StateLayout, Resource.Drawable.icon_big_error_information, CommonStrings.AnErrorHasOcurred);
        }
        void FetchBankConfigurationSuccess(BaseResponse<IEnumerable<BankAccountConfigurationResponse>> bankConfig)
        {
            banksConfig = bankConfig.Data;
            SetLabels();
            StateLayout.ShowContent();
        }

        protected void SetItemsToRecycler()
        {
            bankAccountOptionsAdapter = new BankAccountOptionsAdapter(GetItemsForMenu(),this);
            bankAccountOptionsAdapter.OnItemClick += BankAccountOptionsAdapter_OnItemClick;
            RecyclerViewBankAccountOptions.NestedScrollingEnabled = false;
            RecyclerViewBankAccountOptions.SetLayoutManager(new LinearLayoutManager(this));
            RecyclerViewBankAccountOptions.SetAdapter(bankAccountOptionsAdapter);
        }
        protected void BankAccountOptionSelected(BankAccountOption bankAccountOption)
        {
            // An option with no bank identifier goes to the savings form with every bank's
            // configuration. An option with an identifier goes to the general form with only that
            // bank's data. Both paths write under ContentBundle, so the last write decides the
            // payload. The true argument sits where PocketMainMenuActivity passes an item's
            // RequireInternetConnection.
            if (string.IsNullOrEmpty(bankAccountOption.BankIdentifier))
            {
                PutBanksConfigurationExtra();
                IntentHelper.Navigate(ActionType.Activity, typeof(BankAccountInscriptionSavingsFormActivity), true, BankConfigurationBundle);
            }
            else
            {
                PutBankConfigurationExtra(bankAccountOption);
                IntentHelper.Navigate(ActionType.Activity, typeof(BankAccountInscriptionFormActivity), true, BankConfigurationBundle);
            }
        }

        private void PutBanksConfigurationExtra()
        {
            string banksConfigJson = JsonConvert.SerializeObject(banksConfig);
            BankConfigurationBundle.PutString(SharedKeys.ContentBundle, banksConfigJson);
        }
        private void PutBankConfigurationExtra(BankAccountOption bankAccountOption)
        {
            // The first configuration whose identifier equals the option's copies its account
            // lengths, identifier, name and country onto the option object passed in. If none
            // matches, the option is serialized unchanged.
            foreach (BankAccountConfigurationResponse bank in banksConfig)
            {
                if (bank.BankIdentifier.Equals(bankAccountOption.BankIdentifier))
                {
                    bankAccountOption.AccountLengths = bank.AccountLengths;
                    bankAccountOption.BankIdentifier = bank.BankIdentifier;
                    bankAccountOption.BankName = bank.BankName;
                    bankAccountOption.Country = bank.Country;
                    break;
                }
            }
            string optionSerealized = JsonConvert.SerializeObject(bankAccountOption);
            BankConfigurationBundle.PutString(SharedKeys.ContentBundle, optionSerealized);
        }


        /// <summary>
        /// This must run before an option is chosen, or the return activity's name is not in the
        /// bundle sent with the navigation.
        /// </summary>
        protected void PutSuccessInscriptionReturnActivity()
        {
            BankConfigurationBundle.PutString(SharedKeys.NextActivityBundle, SuccessfullInscriptionReturnActivity.ToString());
        }
    }
}
