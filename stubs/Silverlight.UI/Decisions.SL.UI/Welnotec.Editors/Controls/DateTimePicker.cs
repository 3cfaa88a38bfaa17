// Stand-in for the Welnotec editors' type Welnotec.Editors.Controls.DateTimePicker.
using System;
using System.Windows;
using System.Windows.Controls;

namespace Welnotec.Editors.Controls
{
    /// <summary>Picks a date (and keeps the time of the value it was given); SelectedDateTimeChanged tells of a new one.</summary>
    public class DateTimePicker : DatePicker
    {
        private DateTime? selectedDateTime;
        private bool setting;

        public DateTimePicker()
        {
            SelectedDateChanged += (s, e) =>
            {
                if (setting)
                    return;
                DateTime? date = SelectedDate;
                selectedDateTime = date == null ? (DateTime?)null : date.Value.Date + (selectedDateTime == null ? TimeSpan.Zero : selectedDateTime.Value.TimeOfDay);
                if (SelectedDateTimeChanged != null)
                    SelectedDateTimeChanged(this, EventArgs.Empty);
            };
        }

        public event EventHandler SelectedDateTimeChanged;

        public DateTime? SelectedDateTime
        {
            get { return selectedDateTime; }
            set
            {
                selectedDateTime = value;
                setting = true;
                try
                {
                    SelectedDate = value == null ? (DateTime?)null : value.Value.Date;
                }
                finally
                {
                    setting = false;
                }
                if (SelectedDateTimeChanged != null)
                    SelectedDateTimeChanged(this, EventArgs.Empty);
            }
        }
    }
}
