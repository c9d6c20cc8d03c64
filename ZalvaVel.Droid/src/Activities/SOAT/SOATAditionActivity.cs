using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.DocumentType.Base;
using ZalvaVel.Core.Business.Models.Mobility;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.SOAT;

namespace ZalvaVel.Droid.Activities.SOAT
{
    /// <summary>
    /// Adds a SOAT policy by the policyholder's document and the plate; the list is told of the
    /// new policy through the result.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class SOATAditionActivity : BaseActivity
    {
        private AccountManager accountManager;
        private IEnumerable<DocumentType> documentTypes;
        private DocumentType selectedDocumentType;
        private SOATAditionViewModel aditionViewModel;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        [InjectView(Resource.Id.documentTypeInput)]
        EditText documentTypeInput;

        [InjectView(Resource.Id.documentNumberInput)]
        EditText documentNumberInput;

        [InjectView(Resource.Id.plateInput)]
        EditText plateInput;

        [InjectView(Resource.Id.buttonAccept)]
        Button buttonAccept;

        protected override int LayoutResource => Resource.Layout.activity_soat_adition;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override bool EnableBackNavigation => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = SOATStrings.AddSOAT;
            accountManager = new AccountManager();
            documentTypeInput.Hint = SOATStrings.DocumentType;
            documentNumberInput.Hint = SOATStrings.NumberDocumentTaker;
            plateInput.Hint = MobilityStrings.Plate;
            buttonAccept.Text = CommonStrings.Add;
            documentTypeInput.Click += DocumentType_Click;
            buttonAccept.Click += ButtonAccept_Click;

            aditionViewModel = GetViewModel(typeof(SOATAditionViewModel)) as SOATAditionViewModel;
            ViewModelManager.AddViewModel(aditionViewModel, AditionSuccess, AditionError);
            SetDocument();
            stateLayout.ShowContent();
        }

        /// <summary>
        /// Starts from the signed-in user's document, the usual policyholder.
        /// </summary>
        private void SetDocument()
        {
            var response = accountManager.FetchDocumentTypes(DocumentTypeCategory.All);
            if (response.Exception != null)
            {
                ShowToast(response.Exception.Message);
                return;
            }
            documentTypes = response.Data.ToList();
            if (accountManager.IsUserLoggedIn())
            {
                var profile = accountManager.FetchCachedProfile();
                selectedDocumentType = documentTypes.FirstOrDefault(x => x.Value == profile.DocumentType);
                documentNumberInput.Text = profile.DocumentNumber;
            }
            documentTypeInput.Text = selectedDocumentType?.Name;
        }

        private void DocumentType_Click(object sender, EventArgs e)
        {
            var items = documentTypes.ToList().ConvertAll(x => new SelectionListItem { Id = x.Value, Title = x.Name });
            var bottomSheet = CommonRecyclerBottomSheetFragment.NewInstance(SOATStrings.DocumentType, items, -1, RecyclerViewType.VerticalList);
            bottomSheet.OnItemClick += (s, position) =>
            {
                selectedDocumentType = documentTypes.ElementAt(position);
                documentTypeInput.Text = selectedDocumentType.Name;
            };
            bottomSheet.Show(SupportFragmentManager, null);
        }

        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            var form = new SOATFormModel
            {
                Document = new UserDocument(selectedDocumentType, documentNumberInput.Text.Trim()),
                Plate = plateInput.Text.Trim().ToUpper()
            };
            stateLayout.ShowProgress();
            aditionViewModel.SetRequest(form);
            aditionViewModel.InitObserver();
            GoogleAnalytics.TrackAppEvent(GoogleAnalyticsStrings.Mobility, GoogleAnalyticsStrings.SOAT, GoogleAnalyticsStrings.AddSOAT);
        }

        private void AditionSuccess(BaseResponse<SOATResponse> response)
        {
            stateLayout.ShowContent();
            SetResult(Result.Ok);
            Finish();
        }

        private void AditionError(Exception exception)
        {
            stateLayout.ShowContent();
            ShowErrorDialog(exception.Message);
        }
    }
}
