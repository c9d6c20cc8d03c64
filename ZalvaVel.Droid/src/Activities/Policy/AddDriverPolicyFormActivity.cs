/*
 * Collects a new driver's details for a policy and submits them. Typed fields are read into a
 * shared CreateDriverModel only when the add button is pressed. Choice fields (document type,
 * gender, address type, occupation, department, municipality, birth date) write the model as soon
 * as the user picks a value from a bottom sheet or date dialog. A department choice rebuilds the
 * municipality sheet with that department's id. Submission runs through AddDriverViewModel:
 * success opens a confirmation screen with a parceled ConfirmationStatus, and failure shows the
 * error in a toast.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Android.OS;
using ZalvaVel.Droid.Fragments.BottomSheet;
using Com.Lilarcor.Cheeseknife;
using Android.Support.Design.Widget;
using Android.Text;
using ZalvaVel.Droid.CustomComponents.Filter;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Fragments.Specialized;
using ZalvaVel.Droid.ViewModels.Policy;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Dtos.InsuranceService;
using ZalvaVel.Core.Business.Dtos.Base;
using Android.Runtime;
using ZalvaVel.Core.Business.Models.Policy;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Activities.Confirmations;

namespace ZalvaVel.Droid.Activities.Policy
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class AddDriverPolicyFormActivity : BaseActivity
    {
        #region Fields
        /// <summary>
        /// Filled by ConfigureConfirmationStatus only after a successful submit, then parceled for
        /// the confirmation screen.
        /// </summary>
        private ConfirmationStatus confirmationStatus;

        /// <summary>
        /// The sheets are built once in OnCreate and shown again on each tap; only the municipality
        /// sheet is rebuilt later.
        /// </summary>
        private DocumentsTypeBottomSheetFragment documentsTypeBottomSheet;
        private GendersBottomSheetFragment gendersBottomSheetFragment;
        private AddressesTypeBottomSheetFragment addressesTypeBottomSheetFragment;
        private OccupationsBottomSheetFragment occupationsBottomSheetFragment;
        private DepartmentsBottomSheetFragment departmentsBottomSheetFragment;
        private MunicipalitiesBottomSheetFragment municipalitiesBottomSheetFragment;
        /// <summary>
        /// Id of the last chosen department. It is null until one is picked, and that null is what
        /// the first municipality sheet is built with.
        /// </summary>
        private string departmentCode;

        /// <summary>
        /// Read from the launching intent and copied into the model at submit time; null if the
        /// extra was absent.
        /// </summary>
        private string policyNumber;
        private AddDriverViewModel addDriverViewModel;

        /// <summary>
        /// One model instance shared by all selection handlers and the submit step: handlers set
        /// the choice fields as picks happen, and CreateAddDriverViewModel fills the rest.
        /// </summary>
        private CreateDriverModel createDriverModel;
        /// <summary>
        /// Used as the model's Country and as the prefix of the department code.
        /// </summary>
        private const string countryCol = "CO";
        /// <summary>
        /// Joins countryCol and the department id with nothing between them.
        /// </summary>
        private const string departmentCodeModel = "{0}{1}";
        /// <summary>
        /// Negative so that AddYears moves back eighteen years from today.
        /// </summary>
        private const int underEighteen = -18;
        #endregion

        #region Views
        [InjectView(Resource.Id.StateLayout)]
        private ZalvaVel.Droid.Utilities.StateLayout.View.StateLayout stateLayout;

        [InjectView(Resource.Id.TextInputLayoutName)]
        private TextInputLayout textInputLayoutName;
        [InjectView(Resource.Id.EditTextName)]
        private EditText editTextName;

        [InjectView(Resource.Id.TextInputLayoutLastName)]
        private TextInputLayout textInputLayoutLastName;
        [InjectView(Resource.Id.EditTextLastName)]
        private EditText editTextLastName;

        [InjectView(Resource.Id.TextInputLayoutDocumentType)]
        private TextInputLayout textInputLayoutDocumentType;
        [InjectView(Resource.Id.EditTextDocumentType)]
        private EditText editTextDocumentType;

        [InjectView(Resource.Id.TextInputLayoutDocumentNumber)]
        private TextInputLayout textInputLayoutDocumentNumber;
        [InjectView(Resource.Id.EditTextDocumentNumber)]
        private EditText editTextDocumentNumber;

        [InjectView(Resource.Id.TextInputLayoutBirthDate)]
        private TextInputLayout textInputLayoutBirthDate;
        [InjectView(Resource.Id.EditTextBirthDate)]
        private EditText editTextBirthDate;

        [InjectView(Resource.Id.TextInputLayoutGender)]
        private TextInputLayout textInputLayoutGender;
        [InjectView(Resource.Id.EditTextGender)]
        private EditText editTextGender;

        [InjectView(Resource.Id.TextInputLayoutEmail)]
        private TextInputLayout textInputLayoutEmail;
        [InjectView(Resource.Id.EditTextEmail)]
        private EditText editTextEmail;

        [InjectView(Resource.Id.TextInputLayoutAddress)]
        private TextInputLayout textInputLayoutAddress;
        [InjectView(Resource.Id.EditTextAddress)]
        private EditText editTextAddress;

        [InjectView(Resource.Id.TextInputLayoutAddressType)]
        private TextInputLayout textInputLayoutAddressType;
        [InjectView(Resource.Id.EditTextAddressType)]
        private EditText editTextAddressType;

        [InjectView(Resource.Id.TextInputLayoutDepartment)]
        private TextInputLayout textInputLayoutDepartment;
        [InjectView(Resource.Id.EditTextDepartment)]
        private EditText editTextDepartment;

        [InjectView(Resource.Id.TextInputLayoutMunicipality)]
        private TextInputLayout textInputLayoutMunicipality;
        [InjectView(Resource.Id.EditTextMunicipality)]
        private EditText editTextMunicipality;

        [InjectView(Resource.Id.TextInputLayoutOccupation)]
        private TextInputLayout textInputLayoutOccupation;
        [InjectView(Resource.Id.EditTextOccupation)]
        private EditText editTextOccupation;

        [InjectView(Resource.Id.TextInputLayoutPhone)]
        private TextInputLayout textInputLayoutPhone;
        [InjectView(Resource.Id.EditTextPhone)]
        private EditText editTextPhone;

        [InjectView(Resource.Id.TextViewInfo)]
        private TextView textViewInfo;

        [InjectView(Resource.Id.TextViewInfoOne)]
        private TextView textViewInfoOne;

        [InjectView(Resource.Id.TextViewInfoTwo)]
        private TextView textViewInfoTwo;

        [InjectView(Resource.Id.TextViewInfoThree)]
        private TextView textViewInfoThree;

        [InjectView(Resource.Id.ButtonAddDriver)]
        private Button buttonAddDriver;
        #endregion

        #region Properties
        protected override bool EnableBackNavigation => true;
        protected override ActivityThemes BaseTheme => ActivityThemes.Default;
        protected override int LayoutResource => Resource.Layout.AddDriverFormView;
        #endregion

        #region Overridden methods

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Both objects must exist before any click handler can run, since the handlers write
            // into them.
            confirmationStatus = new ConfirmationStatus();
            createDriverModel  = new CreateDriverModel();

            // Runs first because it performs view and click injection; every view field used by
            // the later steps and handlers is null before that.
            SetupViews();
            FetchContentIntent();

            SetBottomSheetDocumentsType();
            SetBottomSheetGenders();
            SetBottomSheetAdressesType();
            SetBottomSheetOccupationsType();
            SetBottomSheetDepartments();
            // Built last, with departmentCode still null; DepartmentsBottomSheet_OnItemClick
            // rebuilds it once a department is chosen.
            SetBottomSheetMunicipalities();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every menu item, including the up arrow, is handled as a back press.
            OnBackPressed();
            return true;
        }
        #endregion

        #region Private methods

        #region Models
        private CreateDriverModel CreateAddDriverViewModel()
        {
            // Only typed fields and fixed values are copied here. Selection fields were set
            // earlier by their handlers and keep the last pick, or their defaults if nothing was
            // picked.
            createDriverModel.Name = editTextName.Text;
            createDriverModel.LastName = editTextLastName.Text;
            // Only the document number is trimmed; the other text fields are stored exactly as
            // typed.
            createDriverModel.DocumentNumber = editTextDocumentNumber.Text.Trim();
            createDriverModel.Mail = editTextEmail.Text;
            createDriverModel.Address = editTextAddress.Text;
            createDriverModel.Phone = editTextPhone.Text;
            createDriverModel.PolicyNumber = policyNumber;
            createDriverModel.Country = countryCol;

            return createDriverModel;
        }
        #endregion
        #region Setup Views
        private void SetupViews()
        {
            Cheeseknife.Inject(this);

            Title = PolicyStrings.AddDriver;
            textInputLayoutName.Hint = PolicyStrings.FirstName;
            textInputLayoutLastName.Hint = PolicyStrings.FirstLastName;
            textInputLayoutDocumentType.Hint = AccountStrings.DocumentTypeHint;
            textInputLayoutDocumentNumber.Hint = AccountStrings.DocumentNumberHint;
            // The document number passes through PointInputFilter and is capped at 19 characters.
            editTextDocumentNumber.SetFilters(new IInputFilter[]
            {
                new PointInputFilter(),
                new InputFilterLengthFilter(19)
            });
            textInputLayoutBirthDate.Hint = PolicyStrings.BirthDate;
            textInputLayoutGender.Hint = PolicyStrings.Gender;
            textInputLayoutEmail.Hint = CommonStrings.Email;
            textInputLayoutAddress.Hint = CommonStrings.Address;
            textInputLayoutAddressType.Hint = PolicyStrings.AddressType;
            textInputLayoutDepartment.Hint = CommonStrings.Department;
            textInputLayoutMunicipality.Hint = PolicyStrings.Municipality;
            textInputLayoutOccupation.Hint = PolicyStrings.Occupation;
            textInputLayoutPhone.Hint = CommonStrings.Phone;
            textViewInfo.Text = PolicyStrings.InfoAddDriver;
            textViewInfoOne.Text = PolicyStrings.AppInstalled;
            textViewInfoTwo.Text = PolicyStrings.TermsAndConditionsPolicy;
            textViewInfoThree.Text = PolicyStrings.LocationActivated;
            buttonAddDriver.Text = CommonStrings.Add;
        }

        private void FetchContentIntent()
        {
            policyNumber = Intent.GetStringExtra(SharedKeys.PolicyNumber);
        }

        #endregion

        #region Set bottom sheets
        private void SetBottomSheetDocumentsType()
        {
            documentsTypeBottomSheet = DocumentsTypeBottomSheetFragment.NewInstance();
            documentsTypeBottomSheet.OnItemClick += DocumentsTypeBottomSheet_OnItemClick;
        }
        private void SetBottomSheetGenders()
        {
            gendersBottomSheetFragment = GendersBottomSheetFragment.NewInstance();
            gendersBottomSheetFragment.OnItemClick += GendersBottomSheet_OnItemClick;
        }

        private void SetBottomSheetAdressesType()
        {
            addressesTypeBottomSheetFragment = AddressesTypeBottomSheetFragment.NewInstance();
            addressesTypeBottomSheetFragment.OnItemClick += AddressesTypeBottomSheet_OnItemClick;
        }

        private void SetBottomSheetOccupationsType()
        {
            occupationsBottomSheetFragment = OccupationsBottomSheetFragment.NewInstance();
            occupationsBottomSheetFragment.OnItemClick += OccupationsBottomSheet_OnItemClick;
        }

        private void SetBottomSheetDepartments()
        {
            departmentsBottomSheetFragment = DepartmentsBottomSheetFragment.NewInstance();
            departmentsBottomSheetFragment.OnItemClick += DepartmentsBottomSheet_OnItemClick;
        }

        private void SetBottomSheetMunicipalities()
        {
            // The sheet takes the department code current at this call, so a new instance is built
            // each time the department changes, and the field then refers to that new instance.
            municipalitiesBottomSheetFragment = MunicipalitiesBottomSheetFragment.NewInstance(departmentCode);
            municipalitiesBottomSheetFragment.OnItemClick += MunicipalitiesBottomSheet_OnItemClick;
        }
        #endregion

        #region Configure confirmation status
        private void ConfigureConfirmationStatus()
        {
            confirmationStatus.Message = PolicyStrings.DriverConfirmationMessage;
            confirmationStatus.Title = PolicyStrings.DriverConfirmationTitle;
            confirmationStatus.PosstiveButtonTitle = CommonStrings.Agree;
            // The next activity is stored as the full name string of the type.
            confirmationStatus.NextActivity = typeof(VehiclePolicyDetailActivity).ToString();
            confirmationStatus.ImageResource = Resource.Drawable.CommonIcSuccess;
        }
        #endregion

        #region Events
        [InjectOnClick(Resource.Id.EditTextDocumentType)]
        private void OnDocumentSelectionClick(object sender, EventArgs args)
        {
            // Shows the same sheet instance that was built in OnCreate each time the field is
            // tapped.
            documentsTypeBottomSheet.Show(SupportFragmentManager, null);
        }
        private void DocumentsTypeBottomSheet_OnItemClick(object sender, SelectionListItem documentType)
        {
            editTextDocumentType.Text = documentType.Title;
            // The model gets the item's Id, while the field shows its Title.
            createDriverModel.DocumentType = documentType.Id;
        }

        [InjectOnClick(Resource.Id.EditTextBirthDate)]
        protected void OnBirthDateButtonClick(object sender, EventArgs args)
        {
            // Today is passed as the first bound and DateTime's default, its earliest value, as
            // the second. The third argument is today moved back by underEighteen years: a day in
            // year Y becomes the same day in year Y-18.
            var maximumDate = DateTime.Now;
            var minimumDate = default(DateTime);
            var currentDate = DateTime.Now;
            var dateFetched = DateDialogFragment.NewInstance(maximumDate, minimumDate, currentDate.AddYears(underEighteen));
            // A new dialog and a new subscription are made on every tap.
            dateFetched.OnSelectedDate += DateDialog_OnSelectedDate;
            dateFetched.Show(SupportFragmentManager, null);
        }
        private void DateDialog_OnSelectedDate(object sender, DateTime date)
        {
            // The field and the model use two different formats from CommonStrings: a
            // day-month-year slash format for display and a year-month-day format for the request.
            editTextBirthDate.Text = date.ToString(CommonStrings.DateFormatddMMyyyySlash);
            createDriverModel.BirthDate = date.ToString(CommonStrings.DateFormatyyyyMMdd);
        }

        [InjectOnClick(Resource.Id.EditTextGender)]
        private void OnGenderSelectionClick(object sender, EventArgs args)
        {
            gendersBottomSheetFragment.Show(SupportFragmentManager, null);
        }
        private void GendersBottomSheet_OnItemClick(object sender, SelectionListItem gender)
        {
            editTextGender.Text = gender.Title;
            createDriverModel.Gender = gender.Id;
        }

        [InjectOnClick(Resource.Id.EditTextAddressType)]
        private void OnAddressTypeSelectionClick(object sender, EventArgs args)
        {
            addressesTypeBottomSheetFragment.Show(SupportFragmentManager, null);
        }
        private void AddressesTypeBottomSheet_OnItemClick(object sender, SelectionListItem addressType)
        {
            editTextAddressType.Text = addressType.Title;
            createDriverModel.AddressType = addressType.Id;
        }
        [InjectOnClick(Resource.Id.EditTextOccupation)]
        private void OnOccupationsSelectionClick(object sender, EventArgs args)
        {
            occupationsBottomSheetFragment.Show(SupportFragmentManager, null);
        }

        private void OccupationsBottomSheet_OnItemClick(object sender, string occupation)
        {
            // This sheet yields a plain string, which is used both as the shown text and as the
            // model value.
            editTextOccupation.Text = occupation;
            createDriverModel.Occupation = occupation;
        }

        [InjectOnClick(Resource.Id.EditTextDepartment)]
        private void OnDepartmentSelectionClick(object sender, EventArgs args)
        {
            departmentsBottomSheetFragment.Show(SupportFragmentManager, null);
        }

        private void DepartmentsBottomSheet_OnItemClick(object sender, SelectionListItem department)
        {
            // Both the text and createDriverModel.Municipality are cleared until a new one is
            // chosen.
            editTextMunicipality.Text = string.Empty;
            createDriverModel.Municipality = null;
            editTextDepartment.Text = department.Title;
            // Saved so that the sheet rebuilt below is created with this department's id.
            departmentCode = department.Id;
            // For example, a department id of 05 becomes countryCol followed by 05, giving CO05.
            createDriverModel.Department = string.Format(departmentCodeModel, countryCol, department.Id);
            // Replaces the previous municipality sheet, so the next municipality tap opens one
            // built for the new department.
            SetBottomSheetMunicipalities();
        }

        [InjectOnClick(Resource.Id.EditTextMunicipality)]
        private void OnMunicipalitySelectionClick(object sender, EventArgs args)
        {
            municipalitiesBottomSheetFragment.Show(SupportFragmentManager, null);
        }

        private void MunicipalitiesBottomSheet_OnItemClick(object sender, SelectionListItem municipality)
        {
            editTextMunicipality.Text = municipality.Title;
            // The municipality is stored as its displayed Title, not its Id, unlike the other
            // sheet selections.
            createDriverModel.Municipality = editTextMunicipality.Text;
        }

        [InjectOnClick(Resource.Id.ButtonAddDriver)]
        private void OnAddDriverButtonClick(object sender, EventArgs args)
        {
            // The view model is fetched and its callbacks registered again on every press, not
            // once in OnCreate.
            addDriverViewModel = GetViewModel(typeof(AddDriverViewModel)) as AddDriverViewModel;
            ViewModelManager.AddViewModel(addDriverViewModel, AddDriverSuccess, AddDriverError);

            // Progress stays up until AddDriverSuccess or AddDriverError switches the layout back
            // to content.
            stateLayout.ShowProgress();
            // The request is set before InitObserver starts the call, so the model must be
            // complete at this point.
            addDriverViewModel.SetRequest(CreateAddDriverViewModel());
            addDriverViewModel.InitObserver();
        }
        #endregion
        #region On load data success and error
        private void AddDriverSuccess(BaseResponse<CreateDriverResponse> response)
        {
            stateLayout.ShowContent();
            // Filled only now, just before it is parceled.
            ConfigureConfirmationStatus();

            var bundle = new Bundle();
            bundle.PutParcelable(SharedKeys.ConfirmationBundle, new ConfirmationStatusParcel(confirmationStatus));
            // The confirmation status is passed under ConfirmationBundle; this activity is not
            // finished here.
            IntentHelper.Navigate(ActionType.Activity, typeof(DefaultActionConfirmationActivity), bundle);
        }

        private void AddDriverError(Exception exception)
        {
            stateLayout.ShowContent();
            // Content is restored with nothing cleared, so the entered values stay for another
            // attempt; the exception message is shown as a long toast.
            Toast.MakeText(this, exception.Message, ToastLength.Long).Show();
        }
        #endregion
        #endregion
    }
}    
