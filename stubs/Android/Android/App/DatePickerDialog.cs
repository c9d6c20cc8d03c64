// Stand-in for android.app.DatePickerDialog: a dialog holding a DatePicker (id datePicker, as Android's);
// its OK button reports the picked date (DateSet).
using System;
using Android.Content;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
    [Register("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> callBack;

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : this(context, 0, callBack, year, monthOfYear, dayOfMonth)
        {
        }

        public DatePickerDialog(Context context, int themeResId, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth)
            : base(context, themeResId)
        {
            this.callBack = callBack;
            DatePicker = new DatePicker(context) { Id = Content.Res.ResourceTable.DatePickerId };
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            P.View = DatePicker;
            P.SetButton(DialogButtonType.Positive, context.GetString(Android.Resource.String.Ok), (s, e) =>
                callBack?.Invoke(this, new DateSetEventArgs(DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth)));
            P.SetButton(DialogButtonType.Negative, context.GetString(Android.Resource.String.Cancel), null);
        }

        public DatePicker DatePicker { get; }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }

            // The date picked (MonthOfYear counts from 0, as on Android).
            public DateTime Date => new DateTime(Year, MonthOfYear + 1, DayOfMonth);
        }
    }
}
