/*
 * Shows a date picker dialog, saves the chosen date under the "Date" preference, and passes it to
 * a callback supplied through NewInstance. OnCreateDialog opens on the last saved date (or today)
 * and limits the picker to the range from 36524 days ago up to today. Android invokes OnDateSet
 * when the user confirms, which writes the preference that the next OnCreateDialog reads back.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Util;
using System;
using MIRINOR.Common.Portable;

namespace  Academy.Droid
{
    public class DatePickerFrag : DialogFragment, DatePickerDialog.IOnDateSetListener
    {
        /// <summary>
        /// The empty default delegate means a fragment made with the plain constructor still has a
        /// handler for OnDateSet to invoke.
        /// </summary>
        Action<DateTime> _dateSelectedHandler = delegate { };

        public static readonly string TAG = "X:" + typeof(DatePickerFrag).Name.ToUpper();

        public static DatePickerFrag NewInstance(Action<DateTime> onDateSelected)
        {
            DatePickerFrag frag = new DatePickerFrag();
            frag._dateSelectedHandler = onDateSelected;
            return frag;
        }

        DatePickerDialog dialog;
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            DateTime dt = PreferenceHelper.GetValueOrDefault("Date", DateTime.Today);

            // API levels above 19 use the app's DialogTheme style; older ones use the dark device
            // theme with spinners in place of the calendar view.
            if ((int)Build.VERSION.SdkInt > 19)
                dialog = new DatePickerDialog(Activity, Resource.Style.DialogTheme, this, dt.Year, dt.Month - 1, dt.Day);
            else
            {
                dialog = new DatePickerDialog(Activity, AlertDialog.ThemeDeviceDefaultDark, this, dt.Year, dt.Month - 1, dt.Day);
                dialog.DatePicker.CalendarViewShown = false;
                dialog.DatePicker.SpinnersShown = true;
            }

            // The lower bound is 36524 days before now and the upper bound is today.
            // Calendar.Instance keeps the current time of day, and only the date fields are
            // overwritten.
            DateTime datetoday = DateTime.Now;
            TimeSpan twoDays = new TimeSpan(36524, 0, 0, 0);
            DateTime maximumDate = datetoday.Subtract(twoDays);

            Calendar maximumCalendar = Calendar.Instance;
            Calendar minimumCalendar = Calendar.Instance;
            maximumCalendar.Set(CalendarField.Year, maximumDate.Year);
            maximumCalendar.Set(CalendarField.Month, maximumDate.Month - 1);
            maximumCalendar.Set(CalendarField.DayOfMonth, maximumDate.Day);
            minimumCalendar.Set(CalendarField.Year, datetoday.Year);
            minimumCalendar.Set(CalendarField.Month, datetoday.Month - 1);
            minimumCalendar.Set(CalendarField.DayOfMonth, datetoday.Day);

            dialog.DatePicker.MinDate = maximumCalendar.TimeInMillis;
            dialog.DatePicker.MaxDate = minimumCalendar.TimeInMillis;

            return dialog;
        }

        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Adds 1 back to the zero-based month, so 2 becomes March before the date is stored
            // and handed on.
            DateTime selectedDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
            PreferenceHelper.AddOrUpdateValue("Date", selectedDate);
            Log.Debug(TAG, selectedDate.ToLongDateString());
            _dateSelectedHandler(selectedDate);
        }

    }
}
