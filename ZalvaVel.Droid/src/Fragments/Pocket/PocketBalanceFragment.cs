/*
 * Shows the pocket's available balance, its movements and any withdrawals in progress, and starts
 * a withdrawal or opens the history. Two view models load the balance and the in-progress
 * withdrawals separately. Their results come back through the callbacks registered in
 * ConfigViewModels. Those callbacks record completion flags and fill the screen only after both
 * loads have reported. ConfigViewModels runs in OnCreate, views are bound in OnViewCreated, and
 * FetchData starts the loads on every OnResume with a connection, so the callbacks only touch
 * views that are already bound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Pocket;
using ZalvaVel.Droid.Adapters.Pocket.Balance;
using ZalvaVel.Droid.Adapters.Pocket.Withdrawals;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Factories.Pocket;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.ViewModels.Pocket;

namespace ZalvaVel.Droid.Fragments.Pocket
{
    public class PocketBalanceFragment : BaseFragment
    {
        /// <summary>
        /// Filled by SetBalanceExtras just before navigating to BankAccountActivity; it carries the
        /// balance serialized as JSON.
        /// </summary>
        Bundle balanceExtras;

        PocketBalanceMovementsAdapter pocketBalanceMovementsAdapter;
        PocketWithdrawalOptionsFactory pocketWithdrawalOptionsFactory;
        WithdrawInProgressViewModel withdrawInProgressViewModel;

        BalanceResponse balanceResponse;
        IEnumerable<WithdrawInProgressResponse> withdrawsInProgressResponse;

        /// <summary>
        /// These two flags and the two error flags below are reset by FetchData. Each result
        /// callback reads them to decide whether the other request has already reported.
        /// </summary>
        bool isBalanceFetched;
        bool isWithdrawsInProgressFetched;
        BalanceViewModel balanceViewModel;
        WithdrawInProgressAdapter withdrawInProgressAdapter;
        CurrencyHelper currencyHelper;

        /// <summary>
        /// Taken from the fetched balance in SetFetchedInfo and read again by
        /// WithdrawalButton_Click; it stays 0 until a fetch completes, so withdrawing is refused
        /// until then.
        /// </summary>
        int movementsCount;
        const int noBalanceAmount = 0;
        const int noMovements = 0;
        CommonRecyclerBottomSheetFragment commonRecyclerBottomSheetFragment;

        IEnumerable<SelectionListItem> withdrawalOptions;
        INetworkManager networkManager;

        [InjectView(Resource.Id.textViewPocketBalanceAvailable)]
        TextView textViewPocketBalanceAvailable;

        [InjectView(Resource.Id.textViewPocketBalanceAmount)]
        TextView textViewPocketBalanceAmount;

        [InjectView(Resource.Id.buttonBalancePocketWithdrawal)]
        Button buttonBalancePocketWithdrawal;

        [InjectView(Resource.Id.materaCardviewPocketWithdrawInProgress)]
        Android.Support.V7.Widget.CardView materaCardviewPocketWithdrawInProgress;

        [InjectView(Resource.Id.textViewWitdrawInProgressNumber)]
        TextView textViewWitdrawInProgressNumber;

        [InjectView(Resource.Id.textViewWitdrawInProgressTitle)]
        TextView textViewWitdrawInProgressTitle;

        [InjectView(Resource.Id.recyclerViewWithdrawInProgressWithdrawals)]
        Android.Support.V7.Widget.RecyclerView recyclerViewWithdrawInProgressWithdrawals;

        [InjectView(Resource.Id.textViewBalancePocketMovements)]
        TextView textViewBalancePocketMovements;

        [InjectView(Resource.Id.textViewBalancePocketHistory)]
        TextView textViewBalancePocketHistory;

        [InjectView(Resource.Id.stateLayout)]
        ZalvaVel.Droid.Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.recyclerViewBalancePocketMovements)]
        Android.Support.V7.Widget.RecyclerView recyclerViewBalancePocketMovements;

        /// <summary>
        /// Only the balance exception is kept for display; a failed withdrawals request just sets
        /// its flag and the screen still shows the balance.
        /// </summary>
        bool isWithdrawsInProgressFetchedWithError;
        Exception withdrawsException;
        bool isBalanceFetchedWithError;
        Exception balanceException;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Registered here, before any view exists; the callbacks are triggered only through
            // FetchData in OnResume, which runs after OnViewCreated has bound the views.
            ConfigViewModels();
        }

        public override View OnCreateView(LayoutInflater inflater,
                                          ViewGroup container,
                                          Bundle savedInstanceState)
        {
            return inflater.Inflate(Resource.Layout.fragment_pocket_balance,
                                    container,
                                    false);
        }

        public override void OnViewCreated(View view,
                                           Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            Cheeseknife.Inject(this, view);

            currencyHelper = new CurrencyHelper();
            networkManager = ServiceLocator.Get<INetworkManager>();
            // Starts with an empty, non-null response so serialization and the movement count have
            // an object to work with before a fetch returns.
            balanceResponse = new BalanceResponse();

            SetLabels();
        }

        public override void OnResume()
        {
            base.OnResume();

            // When offline, the activity's error state is shown and no request starts, so the
            // previous screen state stays under it.
            if (!networkManager.IsConnected)
            {
                ((PocketActivity)Activity).ShowStateLayoutErrorState(Resource.Drawable.c_normal_img_connect_2,
                            CommonStrings.NoInternetConnection);

                return;
            }

            FetchData();
        }

        void ConfigViewModels()
        {
            balanceViewModel = GetViewModel(typeof(BalanceViewModel)) as BalanceViewModel;
            withdrawInProgressViewModel = GetViewModel(typeof(WithdrawInProgressViewModel)) as WithdrawInProgressViewModel;

            ViewModelManager.AddViewModel(balanceViewModel,
                                          FetchBalanceSuccess,
                                          FetchBalanceError);
            ViewModelManager.AddViewModel(withdrawInProgressViewModel,
                                          FetchWithdrawsInProgressSuccess,
                                          FetchWithdrawsInProgressError);
        }

        void FetchData()
        {
            ((PocketActivity)Activity).ShowStateLayoutProgress();

            // Flags are cleared and the withdrawals list is reset to empty before the requests
            // start. A stale result from an earlier resume can then neither count as the current
            // one nor leave old withdrawals on screen.
            isBalanceFetched = false;
            isWithdrawsInProgressFetched = false;
            isBalanceFetchedWithError = false;
            isWithdrawsInProgressFetchedWithError = false;
            withdrawsInProgressResponse = new List<WithdrawInProgressResponse>();

            // Each InitObserver call produces one success or error callback, in either order.
            balanceViewModel.InitObserver();
            withdrawInProgressViewModel.InitObserver();
        }

        void SetLabels()
        {
            textViewPocketBalanceAvailable.Text = PocketStrings.AvailableBalance;
            textViewBalancePocketMovements.Text = PocketStrings.Movements;
            buttonBalancePocketWithdrawal.Text = PocketStrings.Withdrawal;
            textViewBalancePocketHistory.Text = PocketStrings.Historic;
            // Handlers are attached once here; the click handlers detach and reattach themselves,
            // so each keeps a single subscription.
            buttonBalancePocketWithdrawal.Click += WithdrawalButton_Click;
            textViewBalancePocketHistory.Click += HistoryButton_Click;
        }

        void SetFetchedInfo()
        {
            SetInProgressWithdrawalsLabels();

            // The count must be set before SetMovementsList, which uses it to choose between the
            // list and the no-movements state.
            movementsCount = GetMovementsAmount();
            SetMovementsList();
        }

        void FetchWithdrawsInProgressSuccess(BaseResponse<IEnumerable<WithdrawInProgressResponse>> response)
        {
            isWithdrawsInProgressFetched = true;

            // A null payload keeps the empty list set by FetchData, so
            // SetInProgressWithdrawalsLabels can always call Any().
            if (response.Data != null)
            {
                withdrawsInProgressResponse = response.Data;
            }

            // If the balance already failed, its error is shown again here, because this later
            // callback would otherwise replace the screen. Example: balance error arrives first
            // and shows the error, then this success arrives and shows the same error.
            if (isBalanceFetchedWithError)
            {
                ShowError(balanceException);

                return;
            }

            // If the balance has not arrived yet, nothing is drawn here; FetchBalanceSuccess draws
            // the screen when it sees this request's flag set.
            if (isBalanceFetched)
            {
                ((PocketActivity)Activity).ShowStateLayoutContent();
                SetFetchedInfo();
            }
        }

        /// <summary>
        /// A withdrawals failure is never shown to the user; the screen falls back to the empty
        /// withdrawals list set by FetchData and still shows the balance.
        /// </summary>
        void FetchWithdrawsInProgressError(Exception exception)
        {
            isWithdrawsInProgressFetchedWithError = true;

            if (isBalanceFetchedWithError)
            {
                ShowError(balanceException);

                return;
            }

            if (isBalanceFetched)
            {
                ((PocketActivity)Activity).ShowStateLayoutContent();
                SetFetchedInfo();
            }
        }

        void FetchBalanceSuccess(BaseResponse<BalanceResponse> Response)
        {
            isBalanceFetched = true;
            // Data may be null; GetMovementsAmount then reports no movements.
            balanceResponse = Response.Data;

            // The content is drawn only after the withdrawals request has reported, by success or
            // by error. Example: balance first sets its flag and waits, and the later withdrawals
            // callback sees isBalanceFetched and draws.
            if ((isWithdrawsInProgressFetched || isWithdrawsInProgressFetchedWithError))
            {
                ((PocketActivity)Activity).ShowStateLayoutContent();
                SetFetchedInfo();
            }
        }

        /// <summary>
        /// The balance is required for the screen, so its error is shown at once without waiting
        /// for the withdrawals request. The exception is kept so a later withdrawals callback can
        /// show it again.
        /// </summary>
        void FetchBalanceError(Exception exception)
        {
            isBalanceFetchedWithError = true;
            balanceException = exception;

            ShowError(exception);
        }

        void ShowError(Exception exception)
        {
            var errorMessage = GetErrorMessage(exception);

            ((PocketActivity)Activity).ShowStateLayoutErrorState(Resource.Drawable.c_normal_img_connect_2,
                        errorMessage);
        }

        string GetErrorMessage(Exception exception)
        {
            // Only these two exception types carry a message meant for display; any other
            // exception shows the generic text.
            var isMidenexError = exception is ZalvaVelException || exception is TechnicalException;

            var errorMessage = isMidenexError
                ? exception.Message
                : CommonStrings.AnErrorHasOcurred;

            return errorMessage;
        }

        void SetInProgressWithdrawalsLabels()
        {
            // The card is hidden when the list is empty. Otherwise it shows the count, for example
            // "2" for two entries, and a new adapter bound to the list.
            if (withdrawsInProgressResponse.Any())
            {
                materaCardviewPocketWithdrawInProgress.Visibility = ViewStates.Visible;
                textViewWitdrawInProgressNumber.Text = withdrawsInProgressResponse.Count().ToString();
                textViewWitdrawInProgressTitle.Text = PocketStrings.WithdrawInProcess;

                withdrawInProgressAdapter = new WithdrawInProgressAdapter(withdrawsInProgressResponse);
                // Nested scrolling is off so the list scrolls with the enclosing layout.
                recyclerViewWithdrawInProgressWithdrawals.NestedScrollingEnabled = false;
                recyclerViewWithdrawInProgressWithdrawals.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Context));
                recyclerViewWithdrawInProgressWithdrawals.SetAdapter(withdrawInProgressAdapter);
                withdrawInProgressAdapter.OnItemClick += WithdrawInProgressAdapter_OnItemClick;
            }
            else
            {
                materaCardviewPocketWithdrawInProgress.Visibility = ViewStates.Gone;
            }
        }

        void WithdrawInProgressAdapter_OnItemClick(object sender, WithdrawInProgressResponse withdrawInProgress)
        {
            // The handler is detached while it runs and reattached at the end, so it stays
            // subscribed once.
            withdrawInProgressAdapter.OnItemClick -= WithdrawInProgressAdapter_OnItemClick;

            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket,
                                          GoogleAnalyticsStrings.Balance,
                                          GoogleAnalyticsStrings.WithdrawInProgress);

            var withdrawsInProgressExtras = new Bundle();
            // The tapped withdrawal is passed as JSON under the shared key that
            // WithdrawInProgressActivity reads.
            var withdrawInProgressJson = JsonConvert.SerializeObject(withdrawInProgress);
            withdrawsInProgressExtras.PutString(SharedKeys.PocketWithdrawsInProgressBundle,
                                                withdrawInProgressJson);

            intentHelper.Navigate(ActionType.Activity,
                                  typeof(WithdrawInProgressActivity),
                                  withdrawsInProgressExtras);

            withdrawInProgressAdapter.OnItemClick += WithdrawInProgressAdapter_OnItemClick;
        }

        void HistoryButton_Click(object sender, EventArgs e)
        {
            // The same detach and reattach pattern as the withdrawals item click.
            textViewBalancePocketHistory.Click -= HistoryButton_Click;

            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket,
                                          GoogleAnalyticsStrings.Balance,
                                          GoogleAnalyticsStrings.BalanceHistory);

            intentHelper.Navigate(ActionType.Activity,
                                  typeof(PocketHistoryActivity),
                                  true);

            textViewBalancePocketHistory.Click += HistoryButton_Click;
        }

        int GetMovementsAmount()
        {
            // A null response or a null movement list counts as no movements. Example: a response
            // with 3 movements gives 3.
            if (balanceResponse != null && balanceResponse.Movements != null)
            {
                return balanceResponse.Movements.ToList().Count;
            }
            else
            {
                return noMovements;
            }
        }

        void SetMovementsList()
        {
            // With movements, the balance value is shown in COP format and the list is filled.
            // With none, the amount shows a formatted 0 whatever Value holds, and the fragment's
            // state layout shows the no-movements message instead of the list.
            if (movementsCount != noMovements)
            {
                textViewPocketBalanceAmount.Text = currencyHelper.SetCOPCurrency(balanceResponse.Value);

                SetItemsToRecycler();

                stateLayout.ShowContent();
            }
            else
            {
                textViewPocketBalanceAmount.Text = currencyHelper.SetCOPCurrency(noBalanceAmount);

                ((PocketActivity)Activity).ShowStateLayoutErrorState(stateLayout,
                                                                     Resource.Drawable.c_normal_img_connect_2,
                                                                     PocketStrings.NoMovementsMessage);
            }
        }

        void SetItemsToRecycler()
        {
            pocketBalanceMovementsAdapter = new PocketBalanceMovementsAdapter(balanceResponse.Movements);
            recyclerViewBalancePocketMovements.NestedScrollingEnabled = false;
            // A new divider decoration is added on each call, and this runs on every completed
            // fetch.
            recyclerViewBalancePocketMovements.AddItemDecoration(new FullDividerItemDecoration(Context));
            recyclerViewBalancePocketMovements.SetLayoutManager(new Android.Support.V7.Widget.LinearLayoutManager(Context));
            recyclerViewBalancePocketMovements.SetAdapter(pocketBalanceMovementsAdapter);
        }

        /// <summary>
        /// Only the connectivity check and the movement count gate the withdrawal: offline shows a
        /// short toast, zero movements shows the cannot-withdraw toast, and otherwise it goes to
        /// BankAccountActivity.
        /// </summary>
        void WithdrawalButton_Click(object sender, EventArgs args)
        {
            buttonBalancePocketWithdrawal.Click -= WithdrawalButton_Click;

            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Pocket,
                                          GoogleAnalyticsStrings.Balance,
                                          GoogleAnalyticsStrings.BalanceWithdrawStart);

            if (VerifyInternetConection())
            {
                if (movementsCount == noMovements)
                {
                    Toast.MakeText(Activity, PocketStrings.CanNotWithdraw, ToastLength.Long).Show();
                }
                else
                {
                    GoToOnlineWithdrawal();
                }
            }

            buttonBalancePocketWithdrawal.Click += WithdrawalButton_Click;
        }

        /// <summary>
        /// The options come from the factory and are kept in withdrawalOptions, because
        /// RecyclerBottomSheet_OnItemClick resolves the tapped position against that same sequence.
        /// </summary>
        void ConfigBottomSheetFragment()
        {
            pocketWithdrawalOptionsFactory = new PocketWithdrawalOptionsFactory();
            withdrawalOptions = pocketWithdrawalOptionsFactory.CreateFactory();

            commonRecyclerBottomSheetFragment =
                CommonRecyclerBottomSheetFragment.NewInstance(PocketStrings.WithdrawalAlertTitle,
                                                              withdrawalOptions,
                                                              -1,
                                                              RecyclerViewType.VerticalList);

            commonRecyclerBottomSheetFragment.OnItemClick += RecyclerBottomSheet_OnItemClick;

            // Shown through the hosting PocketActivity's support fragment manager with no tag.
            commonRecyclerBottomSheetFragment.Show(((PocketActivity)Activity).SupportFragmentManager, null);
        }

        /// <summary>
        /// Returns false and shows a short toast when there is no connection, so callers only need
        /// to test the result.
        /// </summary>
        bool VerifyInternetConection()
        {
            if (!networkManager.IsConnected)
            {
                Toast.MakeText(Context, CommonStrings.NoInternetConnection, ToastLength.Short).Show();

                return false;
            }

            return true;
        }

        void GoToOnlineWithdrawal()
        {
            // The extras are rebuilt from the current balance on each navigation, so the next
            // screen gets the latest fetched data.
            SetBalanceExtras();

            intentHelper.Navigate(ActionType.Activity,
                                  typeof(BankAccountActivity),
                                  balanceExtras);
        }

        void RecyclerBottomSheet_OnItemClick(object sender, int selectedOption)
        {
            // The position indexes withdrawalOptions directly, so it must lie inside that
            // sequence; ElementAt throws otherwise.
            var selectedOptionId = withdrawalOptions.ElementAt(selectedOption);

            // Only the "OnlineOption" id navigates; any other id leaves the sheet's tap with no
            // action here.
            switch (selectedOptionId.Id)
            {
                case "OnlineOption":
                    GoToOnlineWithdrawal();
                    break;
                case "FaceToFaceOption":
                    break;
            }
        }

        void SetBalanceExtras()
        {
            balanceExtras = new Bundle();
            // The whole balance response, including its movements, goes as JSON under
            // BalanceBundle. PocketBankAccountFragment reads that key and forwards it.
            var balanceSerialized = JsonConvert.SerializeObject(balanceResponse);
            balanceExtras.PutString(SharedKeys.BalanceBundle,
                                    balanceSerialized);
        }
    }
}
