/*
 * Shows a single-choice dialog of months and preselects the one matching defaultDate. On Accept it
 * raises SelectedItem with the chosen DateTime; Cancel dismisses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Dialogs
{

    public class MonthFilterDialogFragment : Android.Support.V4.App.DialogFragment
    {
        public event EventHandler<DateTime> SelectedItem;

        private readonly List<DateTime> dates;
        private int currentPosition;
        private string titleDisplay;
        private DateTime defaultDate;

        public MonthFilterDialogFragment(string title, List<DateTime> dates, DateTime defaultDate)
        {
            titleDisplay = title;
            // Sorted by year only; the stable sort keeps the given order of months within a year.
            this.dates = dates.OrderBy(x => x.Year).ToList();
            this.defaultDate = defaultDate;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity, ZalvaVel.Droid.Resource.Style.AppCompatDialogStyle);

            builder.SetTitle(titleDisplay);
            var positionItems = getPositionByDate(defaultDate);
            // When no date matches, FindIndex gives -1. No row is checked, yet currentPosition is
            // 0, so Accept without a tap returns the first date.
            currentPosition = positionItems < 0 ? 0 : positionItems;
            // The "Y" format gives the culture's month-and-year pattern. FirstCharToUpper
            // capitalises its first letter, so a label that starts with a lowercase month name
            // starts with a capital.
            builder.SetSingleChoiceItems(dates.ConvertAll(item => FirstCharToUpper(item.ToString("Y"))).ToArray(), positionItems, DateListClicked);
            builder.SetPositiveButton(CommonStrings.Accept, DateListSubmited);
            builder.SetNegativeButton(CommonStrings.Cancel, (sender, e) => Dismiss());

            return builder.Create();
        }

        private string FirstCharToUpper(string input) => 
            input?.First().ToString().ToUpper() + input.Substring(1);

        /// <summary>
        /// Matches on month and year only, ignoring day and time, and returns the first match.
        /// </summary>
        private int getPositionByDate(DateTime date) => 
            dates.FindIndex(a => a.Month == date.Month && a.Year == date.Year);

        private void DateListClicked(object sender, DialogClickEventArgs eventargs) => currentPosition = eventargs.Which;

        private void DateListSubmited(object sender, DialogClickEventArgs eventargs) => SelectedItem?.Invoke(this, dates.ElementAt(currentPosition));
    }
}
