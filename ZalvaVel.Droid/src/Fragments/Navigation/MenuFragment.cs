/*
 * Shows a navigation menu built for a MenuCategory and routes taps on its items. Items come from
 * MainMenuFactory, pass through menuItemHelper's check against menuManager, and fill a recycler
 * view. Each tap is first checked by menuManager.CanPerformMenuAction: a login requirement opens
 * the login screen, a disabled option opens an unavailability screen carrying the item as JSON,
 * and any other exception shows a toast. Allowed items run by action type: an event, single
 * sign-on, a URL from remote config, or intent navigation with analytics. The tapped view stays
 * unclickable until a re-enabling path runs, and the two adapter handlers are attached or detached
 * across the lifecycle.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Android.Support.V7.Widget;
using ZalvaVel.Droid.Adapters.Navigation;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Droid.Factories.Menu;
using ZalvaVel.Droid.Factories;
using ZalvaVel.Droid.Activities.Confirmations;
using ZalvaVel.Droid.Activities.Confirmations.Unavailability;
using ZalvaVel.Core.Resources;
using Newtonsoft.Json;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Menu;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models.Enumerations;
using Android.Content;
using ZalvaVel.Core.DataAccess.Resources;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Droid.Fragments.Navigation
{
    public class MenuFragment : BaseFragment
    {
        /// <summary>
        /// Keys in the Arguments bundle written by NewInstance and read in OnCreate.
        /// </summary>
        private const string menuDialogOptionRequestCodeArgument = "MenuDialogOptionRequestCode";
        private const string menuTypeArgument = "MenuType";
        private const string analyticsEventCategoryArgument = "EventCategory";

        #region Attributes

        /// <summary>
        /// Items as built by the factory, before the check that produces the adapter's list.
        /// </summary>
        private List<SectionMenuItem> menuItems;
        /// <summary>
        /// Request code used when an unavailability dialog activity is started for a result.
        /// </summary>
        private int menuDialogOptionRequestCode;
        private MenuCategory menuType;
        private string analyticsEventCategory;
        private NavigationMenuAdapter adapter;
        private MenuManager menuManager;
        private MenuItemHelper menuItemHelper;
        private PreferenceManager preferenceManager;
        /// <summary>
        /// Last tapped row view; it is made unclickable while its action runs, and
        /// EnableItemClicked restores it.
        /// </summary>
        private View itemClicked;
        private AxaHelper axaHelper;
        private IAuthenticationStore authenticationStore;
        private IFirebaseRemoteConfig remoteConfig;
        private BaseApiSettings apiSettings;
        private LoginResponse profile;
        private SingleSignOnHelper singleSignOn;
        private AccountManager accountManager;
        private PlatformResourceHelper resourceHelper;

        [InjectView(Resource.Id.recycler_view)]
        private RecyclerView recyclerView;

        #endregion

        public static MenuFragment NewInstance(MenuCategory menuType,
                                               string analyticsEventCategory,
                                               int menuDialogOptionRequestCode)
        {
            var menuFragment = new MenuFragment();
            var args = new Bundle();
            // The enum is stored as an int and cast back in OnCreate; storing values in Arguments
            // lets them survive recreation.
            args.PutInt(menuTypeArgument, (int)menuType);
            args.PutInt(menuDialogOptionRequestCodeArgument, menuDialogOptionRequestCode);
            args.PutString(analyticsEventCategoryArgument, analyticsEventCategory);
            menuFragment.Arguments = args;
            return menuFragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Arguments must be present here, which holds when the fragment is built through
            // NewInstance.
            menuDialogOptionRequestCode = Arguments.GetInt(menuDialogOptionRequestCodeArgument);
            menuType = (MenuCategory)Arguments.GetInt(menuTypeArgument);
            analyticsEventCategory = Arguments.GetString(analyticsEventCategoryArgument);
            menuManager = new MenuManager();
            menuItemHelper = new MenuItemHelper();
            preferenceManager = new PreferenceManager();
            apiSettings = ServiceLocator.Get<BaseApiSettings>();
            singleSignOn = new SingleSignOnHelper();
            accountManager = new AccountManager();
            axaHelper = new AxaHelper();
            authenticationStore = ServiceLocator.Get<IAuthenticationStore>();
            remoteConfig = ServiceLocator.Get<IFirebaseRemoteConfig>();
            // Needs Context, so it is created in OnCreate and not at construction.
            resourceHelper = new PlatformResourceHelper(Context);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.fragment_menu, container, false);

            Cheeseknife.Inject(this, view);

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            var layoutManager = new LinearLayoutManager(Activity);
            menuItems = new MainMenuFactory().Create(menuType);
            // The adapter receives the list returned by VerifyTurnedOffMenuItems, not menuItems
            // directly.
            adapter = new NavigationMenuAdapter(Activity, menuItemHelper.VerifyTurnedOffMenuItems(menuItems, menuManager));
            // Must follow adapter creation, because it subscribes to the adapter's ItemClick.
            CheckTermsAndConditions();
            recyclerView.SetAdapter(adapter);
            recyclerView.SetLayoutManager(layoutManager);
            profile = accountManager.FetchCachedProfile();
        }

        public override void OnStart()
        {
            base.OnStart();
            CustomTabsHelper.PreloadCustomChromeTabs();
        }

        public override void OnStop()
        {
            base.OnStop();
            // While stopped, the adapter's flag blocks clicks and the text event is detached, so
            // taps cannot navigate; OnResume reverses both.
            adapter.isClickable = false;
            DesactivateAdapterTextEvent();
        }

        public override void OnResume()
        {
            base.OnResume();
            ActivateAdapterTextEvent();
            // Resuming also restores any view left unclickable by a tap that navigated away.
            EnableItemClicked();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Clears the injected view bindings along with the destroyed view.
            Cheeseknife.Reset(this);
        }

        private void Adapter_ItemClick(object sender, MenuItem menuItem)
        {   
            // Releases the view from an earlier tap before locking the new one, so at most one row
            // is held unclickable.
            EnableItemClicked();
            itemClicked = sender as View;
            itemClicked.Clickable = false;
            // A response carrying an Exception means the action is blocked; the exception type
            // picks what happens instead.
            var response = menuManager.CanPerformMenuAction(menuItem);

            if (response.Exception != null)
            {
                ValidateExceptions(response, menuItem);
            }
            else
            {   
                PerfermMenuItemAction(menuItem);
            }

            // Items with EnableOnClick are unlocked at once; for other items the view stays locked
            // until resume, an error toast or an unresolved URL.
            if(menuItem.EnableOnClick){
                EnableItemClicked();
            }
        }

        private void ValidateExceptions(BaseResponse<bool> response, MenuItem menuItem)
        {
            if (response.Exception is AuthenticationRequiredException)
            {
                intentHelper.Navigate(Models.Enumerations.ActionType.Activity, typeof(Activities.User.RequestLoginActivity));
            }
            else if (response.Exception is MenuOptionNotEnabledException)
            {
                BuildUnavailabilityMenuOptionActivity(menuItem);
            }
            else
            {
                // Only this fallback path unlocks the view itself, since nothing else opens.
                Toast.MakeText(Activity, response.Exception.Message, ToastLength.Long).Show();
                EnableItemClicked();
            }
        }

        private void PerfermMenuItemAction(MenuItem menuItem)
        {
            switch (menuItem.Action)
            {
                case Models.Enumerations.ActionType.Event:
                    // Event items return early, so neither Google Analytics nor the AXA tracking
                    // below runs for them.
                    menuItem.ItemEvent.PerformAction(BaseActivity);
                    return;
                case Models.Enumerations.ActionType.SingleSingOn:
                    // Opens single sign-on with the configured provider name and a fixed path; no
                    // analytics event is sent on this branch.
                    singleSignOn.WebSingleSignOnHelper(Context, apiSettings.ProviderName, "/avs/#/portal/reclamaciones");
                    break;
                 case Models.Enumerations.ActionType.DynamicUrl:
                    GoToCustomUrl(menuItem);
                    break;
                default:
                    {
                        // Only this default branch sends a Google Analytics event, using
                        // AnalyticEvent as both action and label.
                        intentHelper.Navigate(menuItem.Action, menuItem.ItemClass, menuItem.Extras);
                        GoogleAnalytics.TrackAppEvent(analyticsEventCategory, menuItem.AnalyticEvent, menuItem.AnalyticEvent);
                        break;
                    }
            }

            // Reached by the single sign-on, dynamic URL and default branches.
            if (menuItem.AXAAnalyticsType != AxaRecordType.None)
            {
                StarAXAEvents(menuItem.AXAAnalyticsType);
            }
        }

        public void ShowUnavailabilityActivityForResult(Intent data)
        {
            // The result extra must hold a MenuItem as JSON; navigation uses its Action and
            // ItemClass but takes extras from the DialogDetail bundle instead of the item's own
            // Extras.
            string result = data.GetStringExtra(SharedKeys.ExtraResult);
            var unavailabilityExtras = data.GetBundleExtra(SharedKeys.DialogDetail);
            var menuItem = JsonConvert.DeserializeObject<MenuItem>(result);
            intentHelper.Navigate(menuItem.Action, menuItem.ItemClass, unavailabilityExtras);
        }

        private void BuildUnavailabilityMenuOptionActivity(MenuItem menuItem)
        {
            // Ignore makes Json.NET skip self-referencing loops in the menu item graph instead of
            // throwing during serialization.
            var settings = new JsonSerializerSettings()
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };
            string serializedMenuItem = JsonConvert.SerializeObject(menuItem, Formatting.None, settings);

            var confirmationStatus = new ConfirmationStatus()
            {
                Title = menuItem.DisableTitle,
                Message = menuItem.DisableText,
                ImageResource = resourceHelper.GetResourceIdentifierOrDefault(menuItem.ImageCode, Resource.Mipmap.Unavailability),
                PosstiveButtonTitle = CommonStrings.Continue,
                DisableBackPressed = false,
                MenuItemSerialized = serializedMenuItem,
                EventLabel = menuItem.Title
            };

            var unavailabilityExtras = new Bundle();
            // The confirmation details travel as a parcelable under ConfirmationBundle, alongside
            // whatever ShowUnavailabilityMenuOptionActivity adds.
            unavailabilityExtras.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));

            ShowUnavailabilityMenuOptionActivity(unavailabilityExtras, menuItem);
        }

        private void ShowUnavailabilityMenuOptionActivity(Bundle unavailabilityExtras, MenuItem menuItem)
        {
            // Web items open the web variant with their extras under WebParamBundle; Dialog items
            // are started for a result with menuDialogOptionRequestCode so the reply can be
            // matched; all other actions open a plain activity.
            switch (menuItem.Action)
            {
                case Models.Enumerations.ActionType.Web:
                    unavailabilityExtras.PutParcelable(SharedKeys.WebParamBundle, menuItem.Extras);
                    intentHelper.Navigate(Models.Enumerations.ActionType.ActivityForResult, typeof(UnavailabilityActivityResultWeb), unavailabilityExtras);
                    break;
                case Models.Enumerations.ActionType.Dialog:
                    unavailabilityExtras.PutParcelable(SharedKeys.DialogDetail, menuItem.Extras);
                    intentHelper.Navigate(Models.Enumerations.ActionType.ActivityForResult, typeof(UnavailabilityActivityResultDialog), unavailabilityExtras, null, menuDialogOptionRequestCode);
                    break;
                default:
                    unavailabilityExtras.PutParcelable(SharedKeys.DialogDetail, menuItem.Extras);
                    intentHelper.Navigate(Models.Enumerations.ActionType.Activity, typeof(UnavailabilityMenuOptionActivity), unavailabilityExtras);
                    break;
            }
        }

        private void StarAXAEvents(AxaRecordType recordType)
        {
            // Only MyDocumentsPlus sends attributes, using the cached profile from the
            // authentication store; other record types do nothing here.
            if (recordType == AxaRecordType.MyDocumentsPlus)
            {
                BaseDto authenticationProfile = authenticationStore.CachedProfile;
                axaHelper.SendDefaultAttributes(authenticationProfile, recordType);
            }
        }

        private void Adapter_TextEventClick(object sender, SectionMenuItem sectionMenuItem)
        {
            // Detaching before navigation stops repeated taps from launching twice;
            // ActivateAdapterTextEvent reattaches the handler on resume.
            DesactivateAdapterTextEvent();
            intentHelper.Navigate(sectionMenuItem.Action, null, true, sectionMenuItem.Extras);
        }

        public void CheckTermsAndConditions()
        {
            // The preference is read once when the view is built, so accepting the terms later
            // does not attach the handler to this adapter.
            bool acceptedTermsAndConditions = preferenceManager.RetrieveBoolPreference(TermsAndConditionsBottomSheetFragment.termsAceptedKey);
            if (acceptedTermsAndConditions)
            {
                adapter.ItemClick += Adapter_ItemClick;
            }
        }

        public void ActivateAdapterTextEvent()
        {
            // Removing before adding keeps exactly one subscription, however many times OnResume
            // runs.
            adapter.TextEventClick -= Adapter_TextEventClick;
            adapter.TextEventClick += Adapter_TextEventClick;
        }

        private void DesactivateAdapterTextEvent()
        {
            adapter.TextEventClick -= Adapter_TextEventClick;
        }

        private void EnableItemClicked()
        {
            adapter.isClickable = true;
            if(itemClicked != null){
                itemClicked.Clickable = true;
            }
        }

        private void GoToCustomUrl(MenuItem menuItem){
            // DynamicUrl items get their target from remote config, keyed by the menu item ID. The
            // value must be JSON for a UrlModel, otherwise nothing is opened.
            var urlSerialized = remoteConfig.RetrieveValueForKey(menuItem.ID);
            var url = string.IsNullOrEmpty(urlSerialized) ? null : JsonConvert.DeserializeObject<UrlModel>(urlSerialized);
            if (url == null)
            {
                // Nothing is opened, so the tapped view is unlocked here.
                EnableItemClicked();
                return;
            }
            var bundle = new Bundle();
            bundle.PutString(SharedKeys.WebParamBundle, url.Url);
            // The URL is passed to web navigation under WebParamBundle, with no activity class.
            intentHelper.Navigate(Models.Enumerations.ActionType.Web, null, bundle);
        }
    }
}
