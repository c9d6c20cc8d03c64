/*
 * Asks the user for a service date and time in a bottom sheet and hands the chosen DateTime to an
 * IOnDateConfirmation target once it is far enough in the future. OnCreate reads the city,
 * resolves the target and registers MinimumHoursDriveViewModel with success and error callbacks.
 * OnStart sends the city and starts the observer. The date and time pickers both write through
 * SetDateTime, which updates the date and time fields and the labels. Either view-model callback
 * fills the caption and enables the confirm button, whose click compares the held date with now
 * plus minimunHours.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Support.V7.Widget;
using Android.Widget;
using Android.Support.Design.Widget;
using ZalvaVel.Droid.ObservableViewModel;
using ZalvaVel.Droid.Adapters.Specialized;
using Android.OS;
using ZalvaVel.Core.Resources;

using ZalvaVel.Droid.ViewModels.Sync;
using Android.Gms.Common;
using Android.Gms.Location;

using ZalvaVel.Droid.ViewModels.Assistance;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Droid.Adapters.Assistance;
using Com.Lilarcor.Cheeseknife;
using Com.Calrario.Materialdatetimepicker.Time;
using ZalvaVel.Droid.Fragments.Specialized;
using ZalvaVel.Droid.Models.Contracts;
using ZalvaVel.Droid.Utilities.StateLayout.View;

namespace ZalvaVel.Droid.Fragments.BottomSheet
{
    /// <summary>
    /// Date confirmation bottom sheet fragment.
    /// </summary>
    public class DateConfirmationBottomSheetFragment : BottomSheetDialogFragment, TimePickerDialog.IOnTimeSetListener
    {
        private const int hoursDriveTaskLoadreId = 6031;
        private MinimumHoursDriveViewModel minimumHoursDriveViewModel;

        private ViewModelManager viewModelManager;
        #region DateFormat
        private readonly string dateFormat = "ddd d MMM yyyy";
        private readonly string dateFormateCulture = "t";
        /// <summary>
        /// Date labels are formatted with this Colombian Spanish culture, so day names, month names
        /// and the short time pattern follow it.
        /// </summary>
        System.IFormatProvider culture = new System.Globalization.CultureInfo("es-CO", true);
        #endregion
        private TimePickerDialog timePickerDialog;
        private DateDialogFragment datePickerDialog;
        /// <summary>
        /// Holds the full chosen date and time; PositiveButton_Click checks this field, while time
        /// only seeds the time picker.
        /// </summary>
        private DateTime date;
        private TimeSpan time;
        /// <summary>
        /// Stays 0 until MinimumHoursDriveSuccess sets it, so if only the error callback has run,
        /// the check just requires a moment later than now.
        /// </summary>
        private double minimunHours;
        private string city;

        public Action<bool> OnCloseBottomSheet { get; set; }

        public IOnDateConfirmation Target { get; private set; }

        #region Views
        [InjectView(Resource.Id.bottom_sheet)]
        LinearLayout bottomSheet;
        [InjectView(Resource.Id.timeCaptionDescription)]
        TextView timeCaptionDescription;
        [InjectView(Resource.Id.confirmationSheetTitle)]
        TextView confirmationSheetTitle;
        [InjectView(Resource.Id.serviceDate)]
        TextView serviceDate;
        [InjectView(Resource.Id.serviceTime)]
        TextView serviceTime;
        [InjectView(Resource.Id.positiveButton)]
        Button positiveButton;
        [InjectView(Resource.Id.state_layout)]
        StateLayout stateLayout;
        #endregion

        /// <summary>
        /// The city goes into the arguments; the target is held in memory, and after recreation
        /// OnCreate takes the hosting activity again.
        /// </summary>
        public static DateConfirmationBottomSheetFragment NewInstance(string city, IOnDateConfirmation target)
        {
            var dateConfirmationBottom = new DateConfirmationBottomSheetFragment();

            var arguments = new Bundle();
            arguments.PutString(SharedKeys.City, city);
            dateConfirmationBottom.Arguments = arguments;
            dateConfirmationBottom.Target = target;

            return dateConfirmationBottom;
        }

        /// <summary>
        /// Raises the create event.
        /// </summary>
        /// <param name="savedInstanceState">Saved instance state.</param>
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Assumes the host is BaseActivity; the direct cast throws if it is not.
            viewModelManager = ((ZalvaVel.Droid.Activities.BaseActivity)Activity).ViewModelManager;
            city = Arguments.GetString(SharedKeys.City);
            // A target passed to NewInstance wins; otherwise the hosting activity must implement
            // IOnDateConfirmation or the cast throws.
            Target = Target ?? (IOnDateConfirmation)Activity;
            // The view model is scoped to this fragment through ViewModelProviders.Of(this).
            minimumHoursDriveViewModel = Android.Arch.Lifecycle.ViewModelProviders.Of(this).Get(Java.Lang.Class.FromType(typeof(MinimumHoursDriveViewModel))) as MinimumHoursDriveViewModel;

            viewModelManager.AddViewModel(minimumHoursDriveViewModel, MinimumHoursDriveSuccess, MinimumHoursDriveError);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.fragment_date_confirmation_bottomsheet, container, false);

            Cheeseknife.Inject(this, view);
            var currentDate = DateTime.Now;
            // Starts from the current moment, so the labels show now until a picker changes it.
            SetDateTime(currentDate, currentDate.TimeOfDay);
            confirmationSheetTitle.Text = MobilityStrings.RequestElectedDriverService;
            positiveButton.Text = MobilityStrings.SetElectedDriverTime;

            return view;
        }

        public override void OnStart()
        {
            base.OnStart();
            // The city is set on the view model before its observer starts, on every start of the
            // sheet.
            minimumHoursDriveViewModel.SetRequest(city);
            minimumHoursDriveViewModel.InitObserver();
        }

        public override void OnPause()
        {
            base.OnPause();
            // Tells the owner the sheet is closing whenever it pauses, always passing true.
            OnCloseBottomSheet?.Invoke(true);
        }

        public override int Show(Android.Support.V4.App.FragmentTransaction transaction, string tag)
        {            
            transaction.Add(this, tag);
            return transaction.CommitAllowingStateLoss();

        }

        [InjectOnClick(Resource.Id.dateTime)]
        private void OnClickTime(Object sender, EventArgs e)
        {
            // The picker opens at the hour and minute currently held in time.
            timePickerDialog = TimePickerDialog.NewInstance(this, time.Hours, time.Minutes, false);

            timePickerDialog.SetVersion(TimePickerDialog.Version.Version1);
            timePickerDialog.SetAccentColor(Context.GetString(Resource.Color.gray_normal));
            timePickerDialog.SetTimeInterval(1, 30, 30);
            timePickerDialog.Show(Activity.FragmentManager, "TimePickerDialog");
        }

        [InjectOnClick(Resource.Id.openDatePickerButton)]
        private void OnClickDate(Object sender, EventArgs e)
        {
            // Dates before now are blocked and the picker opens on the held date; each click makes
            // a new dialog and a new subscription.
            datePickerDialog = DateDialogFragment.NewInstance(maxDate: default(DateTime),
                minDate: DateTime.Now, currentDate: date);
            datePickerDialog.OnSelectedDate += OnDateSet;
            datePickerDialog.Show(Activity.SupportFragmentManager, "DatePickerDialog");
        }

        public void OnTimeSet(TimePickerDialog view, int hourOfDay, int minute, int second)
        {
            // Keeps the held day and replaces its time; for example, a held day at 09:15 and a
            // pick of 14:30:00 gives the same day at 14:30.
            SetDateTime(new DateTime(date.Year, date.Month, date.Day, hourOfDay, minute, second), new TimeSpan(hourOfDay, minute, second));
        }
        private void OnDateSet (object sender, DateTime selectedDate)
        {
            // The date picker's value replaces both date and time, so the time part becomes
            // whatever TimeOfDay the picker returns.
            SetDateTime(selectedDate, selectedDate.TimeOfDay);
        }
        private void PositiveButton_Click (object sender, EventArgs e)
        {
            // Example: with minimunHours 2 and now 10:00, a held 11:30 shows the toast and a held
            // 12:30 on the same day is confirmed; a date exactly equal to the limit also counts as
            // too early.
            DateTime minimunCurrentDateTime = DateTime.Now.AddHours(minimunHours);
            if (date <= minimunCurrentDateTime)
            {
                Toast.MakeText(Activity, string.Format(MobilityStrings.MinimumHoursAlert, minimunHours.ToString()), ToastLength.Short).Show();
            }
            else
            {
                Target.OnDateConfirmation(date);
            }
        }

        private void SetDateTime(DateTime localDate, TimeSpan localTime)
        {
            date = localDate;
            time = localTime;
            date.TimeOfDay.Add(time);
            SetDateLabels();
        }

        private void EnablePositiveButton()
        {
            positiveButton.Enabled = true;
            // Removing before adding keeps one handler when both view-model callbacks or repeated
            // responses enable the button.
            positiveButton.Click -= PositiveButton_Click;
            positiveButton.Click += PositiveButton_Click;
        }

        private void SetDateLabels()
        {
            serviceDate.Text = date.ToString(dateFormat, culture);
            // "t" is the culture's short time pattern, upper-cased for display.
            serviceTime.Text = date.ToString(dateFormateCulture, culture).ToUpper();
        }

        private void SetTimeLimitText()
        {
            string MinimunTimeLimitText = string.Format(MobilityStrings.MinimumHoursAlert, minimunHours.ToString());
            positiveButton.Enabled = true;
            timeCaptionDescription.Text = MinimunTimeLimitText;
        }

        #region Handle ViewModel id.
        private void MinimumHoursDriveError (Exception exception)
        {
            SetTimeLimitText();
            EnablePositiveButton();
        }
        private void MinimumHoursDriveSuccess (Core.Business.Dtos.Base.BaseResponse<MinimumHoursResponse> response)
        {
            // Hours becomes the minimum lead time used by the button check and shown in the
            // caption.
            minimunHours = response.Data.Hours;
            SetTimeLimitText();
            EnablePositiveButton();
        }
        #endregion
    }
}
