/*
 * Collects the service-rendered part of a refund request (attention date, service type, therapy
 * details, invoice number, amounts, department and municipality) and then moves on to the next
 * refund step. A CreateRefundModel arrives as JSON in the launching intent; this screen fills its
 * Refund, checks it with RefundsManager and passes it on, re-serialized, to either the supplier
 * form or the family-group payment screen. Option lists are loaded lazily: the first tap on a
 * field registers a view model with ViewModelManager, and its success callback caches the list,
 * builds SelectionListItem entries and opens the picker at once. Later taps reuse the cache. A
 * date must be chosen before the service type. Changing the date drops the cached service types,
 * and changing the department drops the cached municipalities.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.ReferenceListsService;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Refunds;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.CustomComponents.UI;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Fragments.Specialized;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.Refunds;
using ZalvaVel.Droid.ViewModels.ReferenceLists;

namespace ZalvaVel.Droid.Activities.Refunds
{
	/// <summary>
	/// Portrait, single-top screen whose window resizes for the soft keyboard, so the form fields
	/// stay reachable while typing.
	/// </summary>
	[Activity(ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
		LaunchMode = Android.Content.PM.LaunchMode.SingleTop, WindowSoftInputMode = SoftInput.AdjustResize | SoftInput.StateHidden)]
	public class CreateServiceRenderedFormActivity : BaseActivity
	{
		/// <summary>
		/// A service type whose DSServiceType equals this exact value switches the form to therapy
		/// mode, where quantity and unit value replace the single service value.
		/// </summary>
		const string TherapyName = "TERAPIAS";
		/// <summary>
		/// Option lists with this many entries or fewer open no bottom sheet. An empty list
		/// therefore never shows a picker.
		/// </summary>
		const int moreItemsThanToShowArrow = 0;
		const int specialty = 2;
		/// <summary>
		/// Currency symbol stripped from formatted price text before conversion.
		/// </summary>
		const string pesos = "$";
		/// <summary>
		/// Thousands separator stripped together with the currency symbol, so "$12,000" becomes
		/// "12000".
		/// </summary>
		const string comma = ",";

		/// <summary>
		/// Selected service type; null until one is picked and reset to null whenever the date
		/// changes.
		/// </summary>
		RefundService refundServiceModel;
		TherapyModel therapyModel;
		/// <summary>
		/// Starts as a placeholder with null code and description, never null, so the IsNullOrEmpty
		/// checks and the description passed to validation work before any department is chosen.
		/// </summary>
		DepartmentResponse departmentModel;
		/// <summary>
		/// Same placeholder pattern; its null code becomes Refund.City when no municipality was
		/// picked.
		/// </summary>
		MunicipalityResponse municipalityModel;
		RefundsManager refundsManager;
		ConvertHelper convertHelper;
		CreateRefundModel createRefund;
		TextInfo textInfo;

		/// <summary>
		/// Stays DateTime.MinValue until the date dialog returns, which is how
		/// OnSpecialtyFieldClick detects that no date was chosen.
		/// </summary>
		DateTime selectedDate;
		DateTime dateAttention;

		[InjectView(Resource.Id.stateLayoutRefunds)]
		StateLayout stateLayoutRefunds;

		[InjectView(Resource.Id.linearTherapy)]
		LinearLayout linearTherapy;

		[InjectView(Resource.Id.textViewInformationServiceRendered)]
		TextView textViewInformationServiceRendered;

		[InjectView(Resource.Id.textViewSpecialty)]
		TextView textViewSpecialty;

		[InjectView(Resource.Id.textViewDateService)]
		TextView textViewDateService;

		[InjectView(Resource.Id.textViewSelectSpecialty)]
		TextView textViewSelectSpecialty;

		[InjectView(Resource.Id.textViewSelectTherapy)]
		TextView textViewSelectTherapy;

		[InjectView(Resource.Id.textInputLayoutAmount)]
		TextInputLayout textInputLayoutAmount;

		[InjectView(Resource.Id.textInputLayoutUnitValue)]
		TextInputLayout textInputLayoutUnitValue;

		[InjectView(Resource.Id.textInputLayoutServiceValue)]
		TextInputLayout textInputLayoutServiceValue;

		[InjectView(Resource.Id.textViewDetailService)]
		TextView textViewDetailService;

		[InjectView(Resource.Id.textViewDetailSupplier)]
		TextView textViewDetailSupplier;

		[InjectView(Resource.Id.textViewInformationDescriptionSupplier)]
		TextView textViewInformationDescriptionSupplier;

		[InjectView(Resource.Id.editTextInvoiceNumber)]
		EditText editTextInvoiceNumber;

		[InjectView(Resource.Id.editTextAmount)]
		EditText editTextAmount;

		[InjectView(Resource.Id.editTextServiceValue)]
		EditText editTextServiceValue;

		[InjectView(Resource.Id.editTextUnitValue)]
		EditText editTextUnitValue;

		[InjectView(Resource.Id.editTextDepartament)]
		EditText editTextDepartament;

		[InjectView(Resource.Id.editTextMunicipality)]
		EditText editTextMunicipality;

		[InjectView(Resource.Id.textViewConfirmDataSupplier)]
		TextView textViewConfirmDataSupplier;

		[InjectView(Resource.Id.checkboxConfirmDataSupplier)]
		CheckBox checkboxConfirmDataSupplier;

		[InjectView(Resource.Id.buttonSaveRefundService)]
		Button buttonSaveRefundService;

		/// <summary>
		/// Picker rows built from the cached lists below; a null list means "not fetched yet" and
		/// triggers a fetch on the next tap.
		/// </summary>
		IEnumerable<SelectionListItem> specialtyBottom;
		IEnumerable<SelectionListItem> therapyBottom;
		IEnumerable<SelectionListItem> departmentBottom;
		IEnumerable<SelectionListItem> municipalityBottom;
		IEnumerable<RefundService> listRefundSpecialty;
		IEnumerable<RefundSubService> listRefundTherapy;
		IEnumerable<DepartmentResponse> listDepartment;
		IEnumerable<MunicipalityResponse> listMunicipality;

		RefundServicesViewModel virtualRefundsServiceViewModel;
		RefundSubServiceViewModel virtualRefundSubServiceModel;
		FetchDepartmentsViewModel virtualDepartments;
		FetchMunicipalitiesViewModel virtualMunicipalities;

		/// <summary>
		/// Mirrors the supplier checkbox and decides which screen follows on Continue.
		/// </summary>
		bool isConfirmedSupplier;

		protected override bool EnableBackNavigation => true;

		protected override ActivityThemes BaseTheme => ActivityThemes.Default;

		protected override int LayoutResource => Resource.Layout.activity_create_service_rendered;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// Binds the [InjectView] fields. SetLabels uses them right away, so injection has to
			// come before it.
			Cheeseknife.Inject(this);

			therapyModel = new TherapyModel();
			refundsManager = new RefundsManager();

			textInfo = CultureInfo.CurrentCulture.TextInfo;
			convertHelper = new ConvertHelper();
			departmentModel = new DepartmentResponse()
			{
				DepartmentCode = null,
				DepartmentDescription = null
			};

			municipalityModel = new MunicipalityResponse()
			{
				MunicipalityCode = null,
				MunicipalityDescription = null

			};

			// The refund started on an earlier screen. It must be present, because almost every
			// step here reads or writes createRefund.Refund.
			createRefund = JsonConvert.DeserializeObject<CreateRefundModel>(Intent.GetStringExtra(SharedKeys.CreateRefund));

			SetLabels();
		}

		/// <summary>
		/// Any toolbar item is treated as back navigation, with the keyboard hidden first.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			HideKeyBoardOnBackPressed();
			OnBackPressed();
			return true;
		}

		#region Methods

		/// <summary>
		/// Besides setting texts, wires every click handler, starts in non-therapy mode (single
		/// service value visible) and attaches "###,###" currency formatting to both price inputs.
		/// </summary>
		void SetLabels()
		{
			TitleBar = RefundStrings.CreateRefund;
			textViewInformationServiceRendered.Text = RefundStrings.DataServiceProvided;
			textViewSpecialty.Text = RefundStrings.ServiceTypeHint;
			textViewDetailService.Text = RefundStrings.ServiceDetail;
			textViewDateService.Text = RefundStrings.ServiceDate;
			textViewSelectSpecialty.Text = RefundStrings.SelectServiceHint;
			textViewSelectTherapy.Text = RefundStrings.SelectSpeciality;
			textViewDetailSupplier.Text = RefundStrings.TitleSupplierData;
			textViewInformationDescriptionSupplier.Text = RefundStrings.DescriptionSupplierData;
			textViewConfirmDataSupplier.Text = RefundStrings.KnowDataSupplier;
			buttonSaveRefundService.Text = CommonStrings.Continue;
			textViewSelectSpecialty.Click += OnSpecialtyFieldClick;
			textViewSelectTherapy.Click += OnSubServiceFieldClick;
			textViewDateService.Click += OnDateServiceFieldClick;
			editTextDepartament.Click += OnDepartamentFieldClick;
			editTextMunicipality.Click += OnMunicipalityFieldClick;
			checkboxConfirmDataSupplier.Click += CheckboxConfirmDataSupplier_Click;
			buttonSaveRefundService.Click += OnContinueSupplierForm;
			IsVisibleItemsTherapy(false);
			editTextServiceValue.AddTextChangedListener(new CurrencyTextWatcher(editTextServiceValue, "###,###"));
			editTextUnitValue.AddTextChangedListener(new CurrencyTextWatcher(editTextUnitValue, "###,###"));
		}

		/// <summary>
		/// Opens a picker with the row whose Title equals the field's current text preselected.
		/// FindIndex gives -1 when nothing matches, for example while the hint text is shown.
		/// </summary>
		private void ShowRecyclerBottomSheet(int field, string responseText, string title, IEnumerable<SelectionListItem> items)
		{
			// With no items, nothing opens and the tap has no visible effect.
			if (items.Count() > moreItemsThanToShowArrow)
			{
				var standardItemIndex =
					items.ToList().FindIndex(x => x.Title == responseText);

				var bottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(title, items, standardItemIndex,
					RecyclerViewType.VerticalList);
				bottomSheet.OnItemClick += RecyclerBottomSheet_OnItemClick;
				bottomSheet.Show(SupportFragmentManager, null);
			}
		}

		/// <summary>
		/// Opens the service-type picker from the cache, or fetches it when the cache was cleared
		/// (first use or new date); SpecialtyRefundsSuccess calls back here once data arrives.
		/// </summary>
		void ShowRefundService()
		{
			if (listRefundSpecialty != null)
			{
				ShowRecyclerBottomSheet(specialty, textViewSelectSpecialty.Text, CommonStrings.SelectService, specialtyBottom);
			}
			else
			{
				if (IsNetworkConnected())
				{
					FetchSpecialty();
				}
				else
				{
					ShowToast(CommonStrings.NoInternetConnection);
				}
			}
		}

		void FetchSpecialty()
		{
			stateLayoutRefunds.ShowProgress();
			// The request carries the chosen date; since a date change clears listRefundSpecialty,
			// the types are always fetched for the current date.
			createRefund.Refund.DateAttention = dateAttention;
			virtualRefundsServiceViewModel = GetViewModel(typeof(RefundServicesViewModel)) as RefundServicesViewModel;
			virtualRefundsServiceViewModel.SetRequest(createRefund);
			ViewModelManager.AddViewModel(virtualRefundsServiceViewModel, SpecialtyRefundsSuccess, SpecialtyRefundsError);
			virtualRefundsServiceViewModel.InitObserver();
		}

		void FetchTherapies()
		{
			stateLayoutRefunds.ShowProgress();
			virtualRefundSubServiceModel = GetViewModel(typeof(RefundSubServiceViewModel)) as RefundSubServiceViewModel;
			virtualRefundSubServiceModel.SetRequest(createRefund);
			ViewModelManager.AddViewModel(virtualRefundSubServiceModel, RefundSubServiceSuccess, RefundSubServicesError);
			virtualRefundSubServiceModel.InitObserver();
		}

		void FetchDepartaments()
		{
			virtualDepartments = GetViewModel(typeof(FetchDepartmentsViewModel)) as FetchDepartmentsViewModel;
			ViewModelManager.AddViewModel(virtualDepartments, DepartamentSuccess, DepartamentError);
			stateLayoutRefunds.ShowProgress();
			virtualDepartments.InitObserver();
		}

		void FetchMunicipalities()
		{
			// Progress is shown only when a department is selected; without one the request goes
			// out with a null code and MunicipalitiesError reports that no department was chosen.
			if (!string.IsNullOrEmpty(departmentModel.DepartmentDescription))
			{
				stateLayoutRefunds.ShowProgress();
			}

			virtualMunicipalities = GetViewModel(typeof(FetchMunicipalitiesViewModel)) as FetchMunicipalitiesViewModel;
			virtualMunicipalities.SetRequest(departmentModel.DepartmentCode);
			ViewModelManager.AddViewModel(virtualMunicipalities, MunicipalitiesSuccess, MunicipalitiesError);
			virtualMunicipalities.InitObserver();
		}

		void UpdateSpinnerSpecialty()
		{
			// Order is kept as received, so picker position maps straight onto listRefundSpecialty
			// in RecyclerBottomSheet_OnItemClick.
			specialtyBottom = listRefundSpecialty.ToList().ConvertAll(x => new SelectionListItem { Id = x.CDServiceType, Title = x.DSServiceType });
		}

		void UpdateSpinnerTherapy()
		{
			// Therapy rows have no Id; position maps directly onto listRefundTherapy.
			therapyBottom = listRefundTherapy.ToList().ConvertAll(x => new SelectionListItem { Title = x.TherapyName.ToUpper() });
		}

		void UpdateSpinnerDepartament()
		{
			// Rows are sorted by description. The selection handler re-sorts listDepartment by the
			// same key to turn a position back into a department, so both sorts must use the same
			// key.
			departmentBottom = listDepartment.ToList()
				.ConvertAll(x => new SelectionListItem { Id = x.DepartmentCode, Title = x.DepartmentDescription })
				.OrderBy(d => d.Title).ToList();
		}

		void UpdateSpinnerMunicipality()
		{
			// Titles are lower-cased then title-cased for display, while the selection handler
			// sorts listMunicipality by the raw description; position lookup relies on both orders
			// lining up.
			municipalityBottom = listMunicipality.ToList()
				.ConvertAll(x => new SelectionListItem { Id = x.MunicipalityCode, Title = textInfo.ToTitleCase(x.MunicipalityDescription.ToLower()) })
				.OrderBy(d => d.Title).ToList();
		}

		/// <summary>
		/// Entering therapy mode discards any earlier therapy choice and clears the value fields so
		/// no amounts from a previous service type carry over.
		/// </summary>
		void ValidateTherapy()
		{
			if (refundServiceModel.DSServiceType.Equals(TherapyName))
			{
				therapyModel = new TherapyModel();
				IsVisibleItemsTherapy(true);
				ClearFields();
			}
			else
			{
				IsVisibleItemsTherapy(false);
			}
		}

		/// <summary>
		/// Copies the form into createRefund.Refund just before validation; ServiceType becomes
		/// null when no service type was picked.
		/// </summary>
		void CreateRefundModel()
		{
			var invoice = editTextInvoiceNumber.Text;
			// Marks the picked date as local time so serialization treats it that way.
			var serviceDate = DateTime.SpecifyKind(dateAttention, DateTimeKind.Local);
			createRefund.Refund.DateAttention = serviceDate;
			createRefund.Refund.Invoice = invoice;
			createRefund.Refund.ServiceType = refundServiceModel?.CDServiceType;
			createRefund.Refund.City = municipalityModel.MunicipalityCode;
			SetTherapyToRefundModel(createRefund.Refund);
		}

		/// <summary>
		/// In therapy mode the invoice value is quantity times unit value, e.g. quantity "3" and
		/// "$12,000" give 3 × 12000 = 36000. Otherwise it is the service value with formatting
		/// stripped.
		/// </summary>
		private void SetTherapyToRefundModel(RefundModel refund)
		{
			if (refundServiceModel != null && refundServiceModel.DSServiceType == TherapyName)
			{
				var value = RemoveFormatToPricesValue(editTextUnitValue.Text);
				refund.Therapy = new TherapyModel
				{
					Name = therapyModel.Name,
					Number = therapyModel.Number,
					Quantity = editTextAmount.Text,
					Value = value
				};

				refund.InvoiceValue = (decimal)(convertHelper.LongFormat(refund.Therapy.Quantity) * convertHelper.LongFormat(value));
			}
			else
			{
				var serviceValue = RemoveFormatToPricesValue(editTextServiceValue.Text);
				refund.InvoiceValue = convertHelper.DecimalFormat(serviceValue);
			}
		}

		private string RemoveFormatToPricesValue(string value)
		{
			// The null-conditional covers the whole chain, so null text yields null rather than
			// throwing.
			return value?.Replace(pesos, string.Empty).Replace(comma, string.Empty);
		}

		void ValidateFormService()
		{
			if (IsNetworkConnected())
			{
				// The department description is passed separately because the refund only stores
				// the municipality code; any non-null Exception blocks navigation and its message
				// is shown.
				BaseResponse<bool> response = refundsManager.ValidateModelService(createRefund.Refund, departmentModel.DepartmentDescription);
				if (response.Exception == null)
				{
					NavigateToSupplierOrFamilyGroupPayment();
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

		private void NavigateToSupplierOrFamilyGroupPayment()
		{
			// The updated refund travels on as JSON under the same key it arrived with.
			var data = new Bundle();
			data.PutString(SharedKeys.CreateRefund, JsonConvert.SerializeObject(createRefund));

			if (isConfirmedSupplier)
			{
				IntentHelper.Navigate(ActionType.ActivityForResult, typeof(CreateSupplierFormActivity), data);
			}
			else
			{
				// Only the family-group route adds the NavigationIntent entry naming this screen.
				data.PutString(SharedKeys.NavigationIntent, SharedKeys.ActivityRefundService);
				IntentHelper.Navigate(ActionType.ActivityForResult, typeof(FamilyGroupForPaymentActivity), data);
			}
		}

		private void ClearFields()
		{
			textViewSelectTherapy.Text = RefundStrings.SelectSpeciality;
			editTextServiceValue.Text = string.Empty;
			editTextAmount.Text = string.Empty;
			editTextUnitValue.Text = string.Empty;
		}

		/// <summary>
		/// Therapy mode shows the therapy picker, quantity and unit value and hides the single
		/// service value; the other mode does the reverse.
		/// </summary>
		private void IsVisibleItemsTherapy(bool isVisible)
		{
			if (isVisible)
			{
				linearTherapy.Visibility = ViewStates.Visible;
				textInputLayoutAmount.Visibility = ViewStates.Visible;
				textInputLayoutUnitValue.Visibility = ViewStates.Visible;
				textInputLayoutServiceValue.Visibility = ViewStates.Gone;
			}
			else
			{
				linearTherapy.Visibility = ViewStates.Gone;
				textInputLayoutAmount.Visibility = ViewStates.Gone;
				textInputLayoutUnitValue.Visibility = ViewStates.Gone;
				textInputLayoutServiceValue.Visibility = ViewStates.Visible;
			}
		}
		#endregion

		#region Events

		/// <summary>
		/// Sorts the received municipalities by description, then opens the picker straight away so
		/// the tap that triggered the fetch ends in a selection.
		/// </summary>
		void MunicipalitiesSuccess(BaseResponse<IEnumerable<MunicipalityResponse>> response)
		{
			stateLayoutRefunds.ShowContent();
			listMunicipality = response.Data.ToList().OrderBy(d => d.MunicipalityDescription);
			UpdateSpinnerMunicipality();
			RecyclerBottomSheetMunicipality_OnItemClick();
		}

		void MunicipalitiesError(Exception exception)
		{
			stateLayoutRefunds.ShowContent();
			// Every municipality fetch error is reported as "no department selected", whatever the
			// actual cause.
			ShowToast(CommonStrings.HasNotSelectedDepartment);
		}

		/// <summary>
		/// Caches the departments and opens the picker at once; unlike ShowRecyclerBottomSheet,
		/// there is no empty-list check here.
		/// </summary>
		void DepartamentSuccess(BaseResponse<IEnumerable<DepartmentResponse>> response)
		{
			stateLayoutRefunds.ShowContent();
			listDepartment = response.Data;
			UpdateSpinnerDepartament();
			RecyclerBottomSheetDepartment_OnItemClick();
		}

		void DepartamentError(Exception exception)
		{
			stateLayoutRefunds.ShowContent();
			ShowToast(exception.Message);
		}

		/// <summary>
		/// ShowRefundService now finds the list cached and opens the picker, unless the list is
		/// empty.
		/// </summary>
		void SpecialtyRefundsSuccess(BaseResponse<IEnumerable<RefundService>> response)
		{
			stateLayoutRefunds.ShowContent();
			listRefundSpecialty = response.Data;
			UpdateSpinnerSpecialty();
			ShowRefundService();
		}

		void SpecialtyRefundsError(Exception exception)
		{
			stateLayoutRefunds.ShowContent();
			ShowToast(exception.Message);
		}

		void RefundSubServiceSuccess(BaseResponse<IEnumerable<RefundSubService>> response)
		{
			stateLayoutRefunds.ShowContent();
			// Caches the therapies and opens their picker immediately.
			listRefundTherapy = response.Data.ToList();
			UpdateSpinnerTherapy();
			RecyclerBottomSheetTherapy_OnItemClick();
		}

		void RefundSubServicesError(Exception exception)
		{
			stateLayoutRefunds.ShowContent();
			ShowToast(exception.Message);
		}

		private void CheckboxConfirmDataSupplier_Click(object sender, EventArgs e)
		{
			isConfirmedSupplier = checkboxConfirmDataSupplier.Checked;
		}

		/// <summary>
		/// A new date invalidates the service types, which depend on it: the cache and selection
		/// are dropped, the field is reset to its hint and therapy fields are hidden. "D" is the
		/// current culture's long date pattern.
		/// </summary>
		void DateDialog_OnSelectedDate(object sender, DateTime dateTime)
		{
			selectedDate = dateTime;
			textViewDateService.Text = selectedDate.Date.ToString("D");
			dateAttention = dateTime;
			listRefundSpecialty = null;
			refundServiceModel = null;
			textViewSelectSpecialty.Text = RefundStrings.SelectServiceHint;
			IsVisibleItemsTherapy(false);
		}

		private void OnDateServiceFieldClick(object sender, EventArgs args)
		{
			var bottomSheet = DateDialogFragment.NewInstance(DateTime.Now, new DateTime(), DateTime.Now);
			bottomSheet.OnSelectedDate = DateDialog_OnSelectedDate;
			bottomSheet.Show(SupportFragmentManager, null);
		}

		/// <summary>
		/// Opens the department picker; the preselected index comes from the same description sort
		/// used for the rows.
		/// </summary>
		void RecyclerBottomSheetDepartment_OnItemClick()
		{
			var listDepartmentAux = listDepartment.ToList().OrderBy(d => d.DepartmentDescription).ToList();
			var standardItemIndex = listDepartmentAux.FindIndex(x => x.DepartmentDescription == editTextDepartament.Text);
			var bottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(PolicyStrings.SelectDepartment, departmentBottom, standardItemIndex,
				RecyclerViewType.VerticalList);
			bottomSheet.OnItemClick += RecyclerBottomSheetDepartament_OnItemClick;
			bottomSheet.Show(SupportFragmentManager, null);
		}

		/// <summary>
		/// This overload opens the municipality picker; the two-argument overload handles the
		/// chosen row.
		/// </summary>
		void RecyclerBottomSheetMunicipality_OnItemClick()
		{
			var auxListMunicipality = listMunicipality.ToList().OrderBy(m => m.MunicipalityDescription).ToList();
			// Applies the same lower-then-title-case formatting used for display, so the text in
			// the field can be matched back to a row.
			var standardItemIndex =
				auxListMunicipality.ToList().FindIndex(x => textInfo.ToTitleCase(x.MunicipalityDescription.ToLower()) == editTextMunicipality.Text);

			var bottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(CommonStrings.SelectCity, municipalityBottom, standardItemIndex,
				RecyclerViewType.VerticalList);
			bottomSheet.OnItemClick += RecyclerBottomSheetMunicipality_OnItemClick;
			bottomSheet.Show(SupportFragmentManager, null);
		}

		void RecyclerBottomSheetTherapy_OnItemClick()
		{
			var standardItemIndex = listRefundTherapy.ToList().FindIndex(x => x.TherapyName == textViewSelectTherapy.Text);

			var bottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(RefundStrings.SelectASpeciality, therapyBottom, standardItemIndex,
				RecyclerViewType.VerticalList);
			bottomSheet.OnItemClick += RecyclerBottomSheetSubServices_OnItemClick;
			bottomSheet.Show(SupportFragmentManager, null);

		}

		/// <summary>
		/// Stores the service type and writes its code into the refund immediately, then switches
		/// the form between therapy and non-therapy mode.
		/// </summary>
		void RecyclerBottomSheet_OnItemClick(object sender, int position)
		{
			refundServiceModel = listRefundSpecialty.ElementAt(position);
			textViewSelectSpecialty.Text = refundServiceModel.DSServiceType.ToUpper();
			createRefund.Refund.ServiceType = refundServiceModel.CDServiceType;
			ValidateTherapy();
		}

		void RecyclerBottomSheetSubServices_OnItemClick(object sender, int position)
		{
			// Writes into the TherapyModel that ValidateTherapy created when therapy mode began;
			// SetTherapyToRefundModel copies it into the refund later.
			therapyModel.Name = listRefundTherapy.ElementAt(position).TherapyName;
			therapyModel.Number = listRefundTherapy.ElementAt(position).Therapy;
			textViewSelectTherapy.Text = therapyModel.Name.ToUpper();

		}

		void RecyclerBottomSheetDepartament_OnItemClick(object sender, int position)
		{
			// Re-sorts by description to resolve the position, matching the order of
			// departmentBottom.
			departmentModel = listDepartment.ToList().OrderBy(d => d.DepartmentDescription).ToList().ElementAt(position);
			editTextDepartament.Text = departmentModel.DepartmentDescription;
			// A new department invalidates the municipality: its text, cache and model are reset,
			// so the next tap fetches municipalities for this department.
			editTextMunicipality.Text = string.Empty;
			listMunicipality = null;
			municipalityModel = new MunicipalityResponse()
			{
				MunicipalityCode = null,
				MunicipalityDescription = null

			};
		}

		void RecyclerBottomSheetMunicipality_OnItemClick(object sender, int position)
		{
			// Resolves the position with the raw-description sort used when the picker was built.
			municipalityModel = listMunicipality.ToList().OrderBy(m => m.MunicipalityDescription).ToList().ElementAt(position);
			editTextMunicipality.Text = textInfo.ToTitleCase(municipalityModel.MunicipalityDescription.ToLower());
		}

		private void OnSpecialtyFieldClick(object sender, EventArgs args)
		{
			HideKeyBoardOnBackPressed();
			// Service types are requested for the attention date, so none can be listed before a
			// date is chosen.
			if (selectedDate == DateTime.MinValue)
			{
				ShowToast(ZalvaVel.Core.Resources.ValidationStrings.DateRequiredInvoice);
				return;
			}
			ShowRefundService();
		}

		private void OnSubServiceFieldClick(object sender, EventArgs args)
		{
			HideKeyBoardOnBackPressed();
			if (listRefundTherapy != null)
			{
				RecyclerBottomSheetTherapy_OnItemClick();
			}
			else
			{
				if (IsNetworkConnected())
				{
					FetchTherapies();
				}
				else
				{
					ShowToast(CommonStrings.NoInternetConnection);
				}
			}


		}

		private void OnDepartamentFieldClick(object sender, EventArgs args)
		{
			HideKeyBoardOnBackPressed();
			if (listDepartment != null)
			{
				RecyclerBottomSheetDepartment_OnItemClick();
			}
			else
			{
				if (IsNetworkConnected())
				{
					FetchDepartaments();
				}
				else
				{
					ShowToast(CommonStrings.NoInternetConnection);
				}
			}
		}

		private void OnMunicipalityFieldClick(object sender, EventArgs args)
		{
			HideKeyBoardOnBackPressed();
			// Fetches when no department is chosen or when the department changed since the last
			// fetch (which nulls the cache); otherwise reuses the cached list.
			if (string.IsNullOrEmpty(departmentModel.DepartmentCode) || listMunicipality == null)
			{
				if (IsNetworkConnected())
				{
					FetchMunicipalities();
				}
				else
				{
					ShowToast(CommonStrings.NoInternetConnection);
				}
			}
			else
			{
				RecyclerBottomSheetMunicipality_OnItemClick();
			}
		}

		/// <summary>
		/// The refund must be built before validation, because ValidateFormService reads
		/// createRefund.Refund.
		/// </summary>
		private void OnContinueSupplierForm(object sender, EventArgs e)
		{
			CreateRefundModel();
			ValidateFormService();
		}

		/// <summary>
		/// Hides the keyboard for each text input, so an open picker or toolbar action is not
		/// covered by it whichever input had focus.
		/// </summary>
		private void HideKeyBoardOnBackPressed()
		{
			HideKeyboardFromInput(editTextInvoiceNumber);
			HideKeyboardFromInput(editTextServiceValue);
			HideKeyboardFromInput(editTextUnitValue);
			HideKeyboardFromInput(editTextAmount);
		}
		#endregion
	}
}
