using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using Newtonsoft.Json;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.MedicalTest;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Fragments.MedicalTest;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.MedicalTestResult;

namespace ZalvaVel.Droid.Activities.TestResult
{
    /// <summary>
    /// Loads the test results of the member given as JSON under MemberGroupBundle and shows them as
    /// cards.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTop)]
    public class MedicalTestResultActivity : BaseActivity
    {
        private MedicalTestViewModel medicalTestViewModel;

        [InjectView(Resource.Id.stateLayout)]
        private StateLayout stateLayout;

        [InjectView(Resource.Id.fragmentContainer)]
        private FrameLayout fragmentContainer;

        protected override bool EnableBackNavigation => true;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override int LayoutResource => Resource.Layout.activity_detail_virtual_appointment;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = MenuStrings.CovidResult;
            var member = JsonConvert.DeserializeObject<HealthMember>(Intent.GetStringExtra(SharedKeys.MemberGroupBundle));
            medicalTestViewModel = GetViewModel(typeof(MedicalTestViewModel)) as MedicalTestViewModel;
            ViewModelManager.AddViewModel(medicalTestViewModel, MedicalTestSuccess, MedicalTestError);
            medicalTestViewModel.SetRequest(member);
            stateLayout.ShowProgress();
            medicalTestViewModel.InitObserver();
        }

        private void MedicalTestSuccess(BaseResponse<IEnumerable<MedicalTestPresentation>> response)
        {
            var arguments = new Bundle();
            arguments.PutString(SharedKeys.MedicalTestList, JsonConvert.SerializeObject(response.Data));
            arguments.PutString(SharedKeys.MemberGroupBundle, Intent.GetStringExtra(SharedKeys.MemberGroupBundle));
            SupportFragmentManager.BeginTransaction().Replace(fragmentContainer.Id, new CardListFragment { Arguments = arguments }).Commit();
            stateLayout.ShowContent();
        }

        private void MedicalTestError(Exception exception)
        {
            ShowErrorState(stateLayout, Resource.Drawable.ic_empty_state, exception.Message);
        }
    }
}
