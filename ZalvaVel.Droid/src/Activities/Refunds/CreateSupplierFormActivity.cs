/*
 * Collects a supplier's document type and number for a refund that is being built across several
 * screens. On creation it reads the in-progress refund from the intent as JSON. It then loads
 * contact document types with a direct manager call and turns them into picker items. Tapping the
 * type field opens a bottom sheet, and the chosen item stores that type's value. Continue writes
 * the type value joined to the number into the refund's Supplier, validates it through the refunds
 * manager when online, and on success passes the updated refund as JSON to the family group
 * payment screen.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Activities.Refunds
{
    [Activity(
       ScreenOrientation = ScreenOrientation.Portrait,
       LaunchMode = LaunchMode.SingleTop,
       WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden
       )]
    public class CreateSupplierFormActivity : BaseActivity
    {
        /// <summary>
        /// Kept in the same order as CitiesBottom, so a position picked in the sheet indexes this
        /// list directly.
        /// </summary>
        private IEnumerable<DocumentType> documentTypes;
        /// <summary>
        /// Starts empty, so continuing without picking a type leaves Supplier holding only the
        /// number.
        /// </summary>
        private string documentTypeSelected = "";
        /// <summary>
        /// Picker items, assigned only after document types load successfully.
        /// </summary>
        private IEnumerable<SelectionListItem> CitiesBottom;
        private CommonHelper commonHelper;
        private DocumentType selectedDocumentType;
        private AccountManager accountManager;
        private RefundsManager refundsManager;
        private CreateRefundModel createRefund;

        [InjectView(Resource.Id.stateLayoutSupplier)]
        private StateLayout stateLayoutSupplier;

        [InjectView(Resource.Id.textViewDetailSupplier)]
        private TextView textViewDetailSupplier;

        [InjectView(Resource.Id.editTextDocumentType)]
        private EditText editTextDocumentType;

        [InjectView(Resource.Id.editTextDocumentNumber)]
        private EditText editTextDocumentNumber;

        [InjectView(Resource.Id.buttonSaveRefundSupplier)]
        private TextView buttonSaveRefundSupplier;

        public CreateSupplierFormActivity() { }

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.CreateSupplierFormView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Binds the InjectView fields, which SetLabels reads right after.
            Cheeseknife.Inject(this);

            this.accountManager = new AccountManager();
            this.refundsManager = new RefundsManager();
            this.preferenceManager = new PreferenceManager();
            this.commonHelper = new CommonHelper();
            // The refund comes from the previous screen under SharedKeys.CreateRefund, is changed
            // in place here and is forwarded as JSON.
            this.createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(this.Intent.GetStringExtra(SharedKeys.CreateRefund));

            this.SetLabels();
        }

        /// <summary>
        /// Every menu item, the up arrow included, hides the keyboard and goes back; returning true
        /// marks the item as handled.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {

            this.HideKeyBoardOnBackPressed();

            this.OnBackPressed();

            return true;
        }

        private void SetLabels()
        {
            this.TitleBar = RefundStrings.CreateRefund;

            this.textViewDetailSupplier.Text = RefundStrings.TitleSupplierData;
            this.buttonSaveRefundSupplier.Text = CommonStrings.Continue;

            // Document types load before the click handlers are attached.
            this.SetDocumentTypes();

            this.editTextDocumentType.Click += this.OnClickDocumentType;
            this.buttonSaveRefundSupplier.Click += this.OnContinueUploadFilesForm;
        }

        private void UpdateSpinnerDocumentType()
        {
            // Id takes the type's Value and Title its Name, keeping the order of documentTypes.
            this.CitiesBottom = this.documentTypes.ToList().ConvertAll(x =>
            {
                return new SelectionListItem()
                {
                    Id = x.Value,
                    Title = x.Name
                };
            });
        }

        private void SetDocumentTypes()
        {
            this.stateLayoutSupplier.ShowProgress();

            var response = this.accountManager.FetchDocumentTypes(DocumentTypeCategory.Contact);

            // On failure documentTypes and CitiesBottom stay unset and an error state shows the
            // exception message.
            if (response.Exception != null)
            {
                this.stateLayoutSupplier.ShowContent();
                this.ShowErrorState(this.stateLayoutSupplier, Resource.Drawable.icon_end_of_path_output,
                    response.Exception.Message
                );

                return;
            }

            this.stateLayoutSupplier.ShowContent();

            this.documentTypes = response.Data;
            this.UpdateSpinnerDocumentType();

        }

        private void RecyclerBottomSheetDocument_OnItemClick(object sender, int position)
        {
            this.selectedDocumentType = this.documentTypes.ElementAt(position);
            // The field shows the name through UppercaseFirst, while the stored value goes into
            // documentTypeSelected.
            this.editTextDocumentType.Text = this.commonHelper.UppercaseFirst(this.selectedDocumentType.Name);
            this.documentTypeSelected = this.selectedDocumentType.Value;
        }

        private void OnContinueUploadFilesForm(object sender, EventArgs args)
        {
            // Validation receives the displayed type text, whereas Supplier below receives the
            // type value.
            var documentTypeSupplier = this.editTextDocumentType.Text;
            var documentNumberSupplier = this.editTextDocumentNumber.Text;

            // Supplier is written before validation, so it changes even when validation fails; for
            // example, value "C" and number "123" give "C123".
            this.createRefund.Refund.Supplier = this.documentTypeSelected + documentNumberSupplier;
               
            this.ValidateFormSupplier(documentTypeSupplier, documentNumberSupplier);
        }

        private void ValidateFormSupplier(string documentType, string documentNumberSupplier)
        {
            // When offline only a toast is shown and no validation call is made.
            if (this.IsNetworkConnected())
            {
                // A null Exception counts as success; the refund's members are sent along with the
                // type text and number.
                var response = this.refundsManager.ValidateSupplierInfoRefund(documentType, this.createRefund.Members, documentNumberSupplier);

                if (response.Exception == null)
                {
                    this.NavigateToFamilyGroupForPayment();
                    return;
                }

                this.ShowToast(response.Exception.Message);

                return;
            }

            this.ShowToast(CommonStrings.NoInternetConnection);
        }

        private void NavigateToFamilyGroupForPayment()
        {
            var bundle = new Bundle();
            // Records this screen as the navigation source under NavigationIntent.
            bundle.PutString(SharedKeys.NavigationIntent, SharedKeys.ActivitySupplierervice);
            bundle.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(this.createRefund));
            IntentHelper.Navigate(ActionType.ActivityForResult, typeof(FamilyGroupForPaymentActivity), bundle);
        }

        private void OnClickDocumentType(object sender, EventArgs args)
        {
            // Matches the field text, uppercased, against item titles, so it finds a match only
            // when titles are stored in uppercase. An empty or unmatched field yields -1, which is
            // passed as the preselected position.
            int positionPickerDocument = this.CitiesBottom.ToList().FindIndex(x => x.Title == this.editTextDocumentType.Text.ToUpper());

            var fragment = CommonRecyclerBottomSheetFragment.NewInstance(AccountStrings.DocumentTypeHint,
                                                                         this.CitiesBottom, positionPickerDocument, RecyclerViewType.VerticalList);
            // Each tap builds a new sheet and subscribes to its selection event.
            fragment.OnItemClick += this.RecyclerBottomSheetDocument_OnItemClick;
            fragment.Show(this.SupportFragmentManager, null);
        }

        private void HideKeyBoardOnBackPressed()
        {
            // Only the document number field is targeted when hiding the keyboard.
            this.HideKeyboardFromInput(this.editTextDocumentNumber);
        }
    }
}
