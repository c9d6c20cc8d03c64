using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.OnlineInspection;
using ZalvaVel.Droid.Adapters;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels;
using ZalvaVel.Droid.ViewModels.VirtualInspection;
using System.Linq;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace ZalvaVel.Droid.Activities.OnlineInspections
{
    /// <summary>
    /// Class OnlineInspectionFormActivity.
    /// Implements the <see cref="ZalvaVel.Droid.Activities.BaseActivity" />
    /// </summary>
    /// <seealso cref="ZalvaVel.Droid.Activities.BaseActivity" />
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    public class OnlineInspectionFormActivity : BaseActivity
    {
        /// <summary>
        /// The validate inspection task loader identifier
        /// </summary>
        private const int validateInspectionTaskLoaderId = 0;

        /// <summary>
        /// The state layout
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_form_state_layout)]
        private StateLayout stateLayout;

        /// <summary>
        /// The document type input
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_document_type_input)]
        private EditText documentSelectionTypeInput;

        /// <summary>
        /// The document type hint
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_document_type_hint)]
        private TextInputLayout documentTypeHint;

        /// <summary>
        /// The document selection
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_document)]
        private Spinner documentSelection;

        /// <summary>
        /// The document number hint
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_document_number_hint)]
        private TextInputLayout documentNumberHint;

        /// <summary>
        /// The document number input
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_document_number_input)]
        private EditText documentNumberInput;

        /// <summary>
        /// The plate hint
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_plate_hint)]
        private TextInputLayout plateHint;

        /// <summary>
        /// The plate input
        /// </summary>
        [InjectView(Resource.Id.virtual_inspection_plate_input)]
        private EditText plateInput;

        /// <summary>
        /// The document types
        /// </summary>
        private IEnumerable<DocumentType> documentTypes;

        /// <summary>
        /// The document types adapter
        /// </summary>
        private SpinnerAdapter documentTypesAdapter;

        /// <summary>
        /// The validate inspection view model
        /// </summary>
        private ValidateInspectionViewModel validateInspectionViewModel;

        /// <summary>
        /// The account manager
        /// </summary>
        private AccountManager manager;

        /// <summary>
        /// The selected document type
        /// </summary>
        private DocumentType selectedDocumentType;

        /// <summary>
        /// The document type
        /// </summary>
        private string documentType;

        /// <summary>
        /// Gets the layout resource.
        /// </summary>
        /// <value>The layout resource.</value>
        protected override int LayoutResource => Resource.Layout.online_inspection_form_activity;

        /// <summary>
        /// Gets the base theme.
        /// </summary>
        /// <value>The base theme.</value>
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        /// <summary>
        /// Gets a value indicating whether [enable back navigation].
        /// </summary>
        /// <value><c>true</c> if [enable back navigation]; otherwise, <c>false</c>.</value>
        protected override bool EnableBackNavigation => true;

        /// <summary>
        /// Overrides onCreate adding necessary elements whenever the OS calls the activity.
        /// </summary>
        /// <param name="savedInstanceState">bundle.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The account manager is created before SetDocumentNumber and SetDocumentTypes, which
            // both use it.
            manager = new AccountManager();
            GoogleAnalytics.TrackAppPage(GoogleAnalyticsStrings.OnlineInspectionForm);
            SetupViews();
            // SetDocumentNumber must run before SetDocumentTypes, because it fills documentType,
            // which is used to pick the label of the profile's document type.
            SetDocumentNumber();
            SetDocumentTypes();
            ShowIndicationAlert();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.OnlineInspection, GoogleAnalyticsStrings.BackOnlineInspectionForm, GoogleAnalyticsStrings.BackOnlineInspectionForm);
            OnBackPressed();
            return true;
        }

        /// <summary>
        /// Called when [start].
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();
            // This transaction starts on every OnStart but stops only in OnDestroy, so one
            // instance can start it more than once.
            AXATrackingEvents.StartTransaction("ONLINEINSPECTIONTRANSACTION");
        }

        /// <summary>
        /// Called when [destroy].
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            AXATrackingEvents.StopTransaction("ONLINEINSPECTIONTRANSACTION");
        }

        /// <summary>
        /// Setups the views.
        /// </summary>
        private void SetupViews()
        {
            Cheeseknife.Inject(this);
            Title = OnlineInspectionStrings.Title;
            ToolbarButton.Visibility = ViewStates.Visible;
            ToolbarButton.Text = CommonStrings.Send;
            ToolbarButton.Click += ToolbarButton_Click;
            documentTypeHint.Hint = AccountStrings.DocumentTypeHint;
            documentNumberHint.Hint = AccountStrings.DocumentNumberHint;
            plateHint.Hint = MobilityStrings.Plate;
            validateInspectionViewModel = GetViewModel(typeof(ValidateInspectionViewModel)) as ValidateInspectionViewModel;
            ViewModelManager.AddViewModel(validateInspectionViewModel, ValidateInspectionSuccess, ValidateInspectionError);
        }

        /// <summary>
        /// Validates the inspection error.
        /// </summary>
        /// <param name="exception">The exception.</param>
        private void ValidateInspectionError(Exception exception)
        {
            // Content is shown again and the send button is re-enabled, so the user can correct
            // the form and resend.
            stateLayout.ShowContent();
            ShowToast(exception.Message);
            ToolbarButton.Enabled = true;
        }

        /// <summary>
        /// Validates the inspection success.
        /// </summary>
        /// <param name="response">The response.</param>
        private void ValidateInspectionSuccess(BaseResponse<Core.Business.Models.OnlineInspection.OnlineInspectionModel> response)
        {
            stateLayout.ShowContent();
            Bundle bundle = new Bundle();
            // The inspection model is passed to the photo upload screen as JSON under
            // SharedKeys.OnlineInspection.
            bundle.PutString(SharedKeys.OnlineInspection, JsonConvert.SerializeObject(response.Data));
            IntentHelper.Navigate(ActionType.Activity, typeof(UploadLicensePhotosActivity), bundle);
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.OnlineInspection, GoogleAnalyticsStrings.SendOnlineInspectionForm, GoogleAnalyticsStrings.SendOnlineInspectionForm);
            ToolbarButton.Enabled = true;
        }

        /// <summary>
        /// Sets the document types.
        /// </summary>
        private void SetDocumentTypes()
        {
            // Document types are fetched synchronously on the UI thread. On failure a toast is
            // shown and documentTypes stays null, so opening the type picker would then throw.
            BaseResponse<IEnumerable<DocumentType>> response = manager.FetchDocumentTypes(DocumentTypeCategory.Inspections);
            if (response.Exception != null)
            {
                Toast.MakeText(this, response.Exception.Message, ToastLength.Long).Show();
                return;
            }
            documentTypes = response.Data;
            documentTypesAdapter = new SpinnerAdapter(this, DocumentTypesToSpinnerItems());
            documentSelection.Adapter = documentTypesAdapter;
            // The label shows the name of the type whose Value matches the profile's document
            // type; it stays empty if there is no profile or no match.
            documentSelectionTypeInput.Text = documentTypes.ToList().Where(x => x.Value.Equals(documentType)).FirstOrDefault()?.Name;
            // The request always defaults to the first type, even when the label shows a different
            // profile type, until the user picks one. An empty list throws here.
            selectedDocumentType = documentTypes.ToList().First();
        }

        /// <summary>
        /// Sets the document number.
        /// </summary>
        private void SetDocumentNumber()
        {
            if (manager.IsUserLoggedIn())
            {
                LoginResponse cachedUserResponse = manager.FetchCachedProfile();
                string documentNumber = cachedUserResponse.DocumentNumber;
                documentType = cachedUserResponse.DocumentType;
                if (!String.IsNullOrEmpty(documentNumber))
                {
                    documentNumberInput.Text = documentNumber;
                }
            }
        }

        /// <summary>
        /// Documents the types to spinner items.
        /// </summary>
        /// <returns>List&lt;SpinnerItem&gt;.</returns>
        private List<SpinnerItem> DocumentTypesToSpinnerItems()
        {
            List<SpinnerItem> items = new List<SpinnerItem>();
            foreach (var documentType in documentTypes)
            {
                items.Add(new SpinnerItem() { Id = documentType.Value, Title = documentType.Name });
            }
            return items;
        }

        /// <summary>
        /// Shows the indication alert.
        /// </summary>
        private void ShowIndicationAlert()
        {
            Android.App.AlertDialog.Builder alert = new Android.App.AlertDialog.Builder(this);
            alert.SetTitle(SOATStrings.Attention);
            alert.SetMessage(OnlineInspectionStrings.InformativeMessage);

            alert.SetPositiveButton(Resource.String.text_ok, (senderAlert, args) =>
            {
                // The builder is disposed when OK is pressed; the dialog then closes by the
                // default button behaviour.
                alert.Dispose();
                return;
            });
            alert.Show();
        }

        /// <summary>
        /// Called when [document selection click].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="EventArgs"/> instance containing the event data.</param>
        [InjectOnClick(Resource.Id.virtual_inspection_document_type_input)]
        private void OnDocumentSelectionClick(object sender, EventArgs args)
        {
            List<SelectionListItem> itemsList = documentTypes.ToList().ConvertAll(x =>
                  new SelectionListItem
                  {
                      Id = x.Value,
                      Title = x.Name
                  });

            // Passing -1 as the selected index most likely means no item is pre-selected.
            CommonRecyclerBottomSheetFragment bottomSheet = CommonRecyclerBottomSheetFragment.NewInstance
            (AccountStrings.DocumentTypeHint,
            itemsList, 
            -1, 
            RecyclerViewType.VerticalList);
            bottomSheet.OnItemClick += RecyclerBottomSheetDocument_OnItemClick;
            bottomSheet.Show(SupportFragmentManager, null);
        }

        /// <summary>
        /// Recycler the bottom sheet document on item click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void RecyclerBottomSheetDocument_OnItemClick(object sender, int e)
        {
            // e is the position in the sheet's list. It matches documentTypes because both come
            // from the same ordered sequence.
            selectedDocumentType = documentTypes.ElementAt(e);
            documentSelectionTypeInput.Text = selectedDocumentType.Name;
        }

        /// <summary>
        /// Toolbars the button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void ToolbarButton_Click(object sender, EventArgs e)
        {
            InputMethodManager inputManager = (InputMethodManager)GetSystemService(Context.InputMethodService);
            if (inputManager != null && CurrentFocus != null)
            {
                // The keyboard is hidden before progress is shown, so it does not cover the state
                // layout.
                inputManager.HideSoftInputFromWindow(CurrentFocus.WindowToken, 0);
            }
            // The button stays disabled until a success or error callback, which blocks sending
            // the form twice.
            ToolbarButton.Enabled = false;
            stateLayout.ShowProgress();
            // The plate is sent in upper case. The document number is sent as typed, with no check
            // for an empty value.
            validateInspectionViewModel.SetRequest(selectedDocumentType, documentNumberInput.Text, plateInput.Text.ToUpper());
            validateInspectionViewModel.InitObserver();
        }

        /// <summary>
        /// Called when [cancel].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventargs">The <see cref="DialogClickEventArgs"/> instance containing the event data.</param>
        private void AlertDialog_OnCancel(object sender, DialogClickEventArgs eventargs)
        {
            ((Dialog)sender).Cancel();
        }
    }
}
