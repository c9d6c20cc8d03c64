using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.UpdatePersonalData;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Models.Enumerations;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.ViewModels.UpdatePersonalData;

namespace ZalvaVel.Droid.Activities.UpdateData
{
    /// <summary>
    /// Shows the user's personal data as the insurer holds it and sends the corrected data back.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class UpdataPersonalDataFormActivity : BaseActivity
    {
        private PersonalData personalData;
        private FetchPersonalDataViewModel fetchPersonalDataViewModel;
        private UpdatePersonalDataViewModel updatePersonalDataViewModel;

        [InjectView(Resource.Id.stateLayout)]
        StateLayout stateLayout;

        [InjectView(Resource.Id.firstNameInput)]
        EditText firstNameInput;

        [InjectView(Resource.Id.secondNameInput)]
        EditText secondNameInput;

        [InjectView(Resource.Id.firstLastNameInput)]
        EditText firstLastNameInput;

        [InjectView(Resource.Id.secondLastNameInput)]
        EditText secondLastNameInput;

        [InjectView(Resource.Id.birthDateInput)]
        EditText birthDateInput;

        [InjectView(Resource.Id.cellPhoneInput)]
        EditText cellPhoneInput;

        [InjectView(Resource.Id.buttonAccept)]
        Button buttonAccept;

        protected override int LayoutResource => Resource.Layout.activity_update_personal_data;

        protected override ActivityThemes BaseTheme => ActivityThemes.Default;

        protected override bool EnableBackNavigation => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);
            TitleBar = MenuStrings.UpdateDataTitle;
            buttonAccept.Text = CommonStrings.Save;
            buttonAccept.Click += ButtonAccept_Click;

            fetchPersonalDataViewModel = GetViewModel(typeof(FetchPersonalDataViewModel)) as FetchPersonalDataViewModel;
            ViewModelManager.AddViewModel<BaseResponse<PersonalData>>(fetchPersonalDataViewModel, FetchSuccess, Error);
            updatePersonalDataViewModel = GetViewModel(typeof(UpdatePersonalDataViewModel)) as UpdatePersonalDataViewModel;
            ViewModelManager.AddViewModel<BaseResponse<bool>>(updatePersonalDataViewModel, UpdateSuccess, Error);

            stateLayout.ShowProgress();
            fetchPersonalDataViewModel.InitObserver();
        }

        private void FetchSuccess(BaseResponse<PersonalData> response)
        {
            personalData = response.Data;
            firstNameInput.Text = personalData.FirstName;
            secondNameInput.Text = personalData.SecondName;
            firstLastNameInput.Text = personalData.FirstLastName;
            secondLastNameInput.Text = personalData.SecondLastName;
            birthDateInput.Text = personalData.BirthDate;
            cellPhoneInput.Text = personalData.CellPhone;
            stateLayout.ShowContent();
        }

        private void ButtonAccept_Click(object sender, EventArgs e)
        {
            personalData.FirstName = firstNameInput.Text.Trim();
            personalData.SecondName = secondNameInput.Text.Trim();
            personalData.FirstLastName = firstLastNameInput.Text.Trim();
            personalData.SecondLastName = secondLastNameInput.Text.Trim();
            personalData.BirthDate = birthDateInput.Text.Trim();
            personalData.CellPhone = cellPhoneInput.Text.Trim();
            stateLayout.ShowProgress();
            updatePersonalDataViewModel.SetRequest(personalData);
            updatePersonalDataViewModel.InitObserver();
        }

        private void UpdateSuccess(BaseResponse<bool> response)
        {
            stateLayout.ShowContent();
            ShowToast(MenuStrings.UpdateDataDescription);
            Finish();
        }

        private void Error(Exception exception)
        {
            stateLayout.ShowContent();
            ShowErrorDialog(exception.Message);
        }
    }
}
