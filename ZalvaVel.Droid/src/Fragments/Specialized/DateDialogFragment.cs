/*
 * Date picker dialog whose initial, minimum and maximum dates travel in the arguments as DateTime
 * ticks, so they survive the dialog being recreated. OnCreateDialog turns the ticks back into
 * dates, builds a spinner-themed DatePickerDialog and applies the bounds. The picked date is
 * raised through OnSelectedDate. Show keeps a single instance under a fixed tag.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Util;

namespace ZalvaVel.Droid.Fragments.Specialized
{
    public class DateDialogFragment : Android.Support.V4.App.DialogFragment
    {
        const string NavigationTag = nameof(DateDialogFragment);
        const string DateTimeCurrentBundle = "DateTimeDialog";
        const string DateTimeMinimumBundle = "DateTimeMinimum";
        const string DateTimeMaximumBundle = "DateTimeMaximum";

        public EventHandler<DateTime> OnSelectedDate;

        /// <summary>
        /// An omitted bound is default(DateTime), whose Ticks are 0; it reads back as
        /// DateTime.MinValue, which OnCreateDialog treats as no limit.
        /// </summary>
        public static DateDialogFragment NewInstance(DateTime currentDate, DateTime minDate = default(DateTime), DateTime maxDate = default(DateTime))
        {
            Bundle arguments = new Bundle();
            arguments.PutLong(DateTimeCurrentBundle, currentDate.Ticks);
            arguments.PutLong(DateTimeMinimumBundle, minDate.Ticks);
            arguments.PutLong(DateTimeMaximumBundle, maxDate.Ticks);

            DateDialogFragment fragment = new DateDialogFragment();
            fragment.SetStyle(StyleNoTitle, 0);
            fragment.Arguments = arguments;
            return fragment;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            DateTime currentDate = new DateTime(Arguments.GetLong(DateTimeCurrentBundle));
            DateTime minDate = new DateTime(Arguments.GetLong(DateTimeMinimumBundle));
            DateTime maxDate = new DateTime(Arguments.GetLong(DateTimeMaximumBundle));

            // DatePickerDialog counts months from zero, so month 12 is passed as 11.
            DatePickerDialog dialog = new DatePickerDialog(Activity, Resource.Style.SpinnerDatePickerDialogTheme, OnDateSet, currentDate.Year, currentDate.Month - 1, currentDate.Day);
            dialog.Window.RequestFeature(WindowFeatures.NoTitle);

            if (minDate != DateTime.MinValue)
            {
                // Calendar.Instance starts at the current moment, so only the day, month and year
                // are replaced and the bound keeps the current time of day.
                Calendar mindDateCalendar = Calendar.Instance;
                mindDateCalendar.Set(CalendarField.DayOfMonth, minDate.Day);
                mindDateCalendar.Set(CalendarField.Month, minDate.Month - 1);
                mindDateCalendar.Set(CalendarField.Year, minDate.Year);
                // Time.Time gives epoch milliseconds, the unit DatePicker.MinDate expects.
                dialog.DatePicker.MinDate = (long)mindDateCalendar.Time.Time;
            }

            if (maxDate != DateTime.MinValue)
            {
                Calendar maxDateCalendar = Calendar.Instance;
                maxDateCalendar.Set(CalendarField.DayOfMonth, maxDate.Day);
                maxDateCalendar.Set(CalendarField.Month, maxDate.Month - 1);
                maxDateCalendar.Set(CalendarField.Year, maxDate.Year);
                dialog.DatePicker.MaxDate = (long)maxDateCalendar.Time.Time;
            }

            dialog.SetTitle(string.Empty);

            return dialog;
        }

        /// <summary>
        /// The tag argument is ignored; a dialog already added under NavigationTag is removed
        /// first, so only one is shown at a time.
        /// </summary>
        public override void Show(Android.Support.V4.App.FragmentManager manager, string tag)
        {
            var transaction = manager.BeginTransaction();
            var prev = manager.FindFragmentByTag(NavigationTag);

            if (prev != null)
            {
                transaction.Remove(prev);
            }
            transaction.Add(this, NavigationTag);
            transaction.CommitAllowingStateLoss();
        }

        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            // Raised with the date from the picker's event arguments.
            OnSelectedDate?.Invoke(this, e.Date);
        }
    }
}
