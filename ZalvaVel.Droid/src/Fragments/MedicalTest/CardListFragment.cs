/*
 * Shows a member's medical test results as horizontally swiped cards and reacts to taps on them.
 * OnCreate rebuilds the test list and the family member from JSON in the fragment arguments, and
 * both must exist before OnViewCreated builds the adapter from them. A card tap while online shows
 * progress and starts the MedicalTestPdf view model; its success or error callback then saves the
 * PDF or restores the content. A link tap opens a web page chosen by whether the result reads as
 * negative.
 */
using Android.OS;
using System.Collections.Generic;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.MedicalTest;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Adapters.MedicalTest;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.MedicalTestResult;

namespace ZalvaVel.Droid.Fragments.MedicalTest
{
    public class CardListFragment : BaseFragment
    {
        MedicalTestPdf medicalTestPdf;
        IEnumerable<MedicalTestPresentation> medicalTests;
        [InjectView(Resource.Id.recycler_view, false)] RecyclerView recyclerView;
        [InjectView(Resource.Id.stateLayout, false)] StateLayout stateLayout;

        CardListAdapter adapter;
        HealthMember familyMember;

        /// <summary>
        /// Elapsed-realtime milliseconds of the last accepted link tap, used to drop repeats.
        /// </summary>
        private long lastClickTime = 0;
        const string negative = "NEGATIVO";

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var responseDetail = Arguments.GetString(SharedKeys.MedicalTestList);
            medicalTests = JsonConvert.DeserializeObject<IEnumerable<MedicalTestPresentation>>(responseDetail);

            var member = Arguments.GetString(SharedKeys.MemberGroupBundle);
            familyMember = JsonConvert.DeserializeObject<HealthMember>(member);
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.medical_card_list_layout, container, false);
            // Binds the InjectView fields from the inflated layout; recyclerView and stateLayout
            // stay null until this runs.
            Cheeseknife.Inject(this, view);
            return view;
        }

        public override void OnViewCreated(Android.Views.View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            // ConfigRecyclerView uses the list and member deserialized in OnCreate and the views
            // injected in OnCreateView.
            ConfigRecyclerView();
            InitViewModel();
        }

        private void InitViewModel()
        {
            medicalTestPdf = GetViewModel(typeof(MedicalTestPdf)) as MedicalTestPdf;
            // Registers the callbacks that handle the PDF result requested by a card tap.
            ViewModelManager.AddViewModel(medicalTestPdf, ResultCovidPdfSuccess, ResultCovidPdfError);
        }

        void ConfigRecyclerView()
        {
            adapter = new CardListAdapter(familyMember, medicalTests);
            adapter.ItemClick += Adapter_ItemClick;
            adapter.ItemLinkClick += Adapter_ItemLinkClick;
            // A one-row grid laid out horizontally; with the snap helper below, it settles on a
            // single card after a swipe.
            recyclerView.SetLayoutManager(new GridLayoutManager(Activity, 1, LinearLayoutManager.Horizontal, false));
            recyclerView.SetAdapter(adapter);

            LinearSnapHelper snapHelper = new LinearSnapHelper();
            snapHelper.AttachToRecyclerView(recyclerView);
        }

        void Adapter_ItemClick(object sender, MedicalTestPresentation item)
        {
            if (IsNetworkConnected())
            {
                stateLayout.ShowProgress();
                medicalTestPdf.SetRequest(item);
                // The request is set before the observer starts, so the download uses the tapped
                // item; the progress shown here is cleared by the PDF helper or the error handler.
                medicalTestPdf.InitObserver();
            }
            else
            {
                Toast.MakeText(Activity, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
            }
        }

        void Adapter_ItemLinkClick(object sender, MedicalTestPresentation item)
        {
            if (IsNetworkConnected())
            {
                // A tap within 3000 ms of the last accepted one is dropped: after a tap at 10000
                // ms, one at 12000 is ignored (2000 < 3000), while one at 13500 passes and becomes
                // the new reference.
                if (SystemClock.ElapsedRealtime() - lastClickTime < 3000) return;
                lastClickTime = SystemClock.ElapsedRealtime();

                Bundle b = new Bundle();
                // The comparison uses the uppercased result, so "negativo" and "Negativo" both
                // pick the negative-result page; any other result gets the general page.
                var myLink = item.Result.ToUpper().Equals(negative) ? Urls.NegativeAutoControlCovid : Urls.AutoControlCovid;
                b.PutString(SharedKeys.WebParamBundle, myLink);
                intentHelper.Navigate(ActionType.Web, null, b);
            }
            else
            {
                Toast.MakeText(Activity, CommonStrings.NoInternetConnection, ToastLength.Long).Show();
            }
        }

        void ResultCovidPdfSuccess(ZalvaVel.Core.Business.Dtos.Base.BaseResponse<MedicalTestPDFPresentation> response)
        {
            var saveFile = new OpenFilePdfHelper(Activity, stateLayout);
            saveFile.SaveFiles(response.Data.PDFResultCovid);

        }
        void ResultCovidPdfError(System.Exception exception)
        {
            Toast.MakeText(Activity, exception.Message, ToastLength.Short).Show();
            // Swaps the progress view shown on the card tap back to the cards.
            stateLayout.ShowContent();
        }
    }
}
