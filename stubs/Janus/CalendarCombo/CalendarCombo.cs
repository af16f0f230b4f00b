// Stand-in for Janus.Windows.CalendarCombo: a date box on DateTimePicker.
using System;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
    public class DropDownCalendar
    {
        public DateTime FirstMonth { get; set; }
    }

    public class CalendarCombo : DateTimePicker
    {
        public CalendarCombo() { Format = DateTimePickerFormat.Short; }

        public DropDownCalendar DropDownCalendar { get; } = new DropDownCalendar();
        public string TodayButtonText { get; set; }

        public bool ReadOnly
        {
            get => !Enabled;
            set => Enabled = !value;
        }

        // Mono's DateTimePicker throws when an arrow key would pass MinDate or MaxDate; the date
        // box keeps its value there instead.
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
            }
            catch (ArgumentException)
            {
                e.Handled = true;
            }
        }
    }
}
