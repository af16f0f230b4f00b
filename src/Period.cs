using System;

namespace OlivePress.Globals
{
    /// <summary>
    /// The pressing season: it starts on the 1st of September and runs into the next year.
    /// </summary>
    public static class Period
    {
        public static DateTime CurrentPeriodMinDateTime
        {
            get
            {
                DateTime now = DateTime.Now;
                return new DateTime(now.Month >= 9 ? now.Year : now.Year - 1, 9, 1);
            }
        }

        public static string CurrentPeriodDescription
        {
            get
            {
                int year = CurrentPeriodMinDateTime.Year;
                return year.ToString() + "-" + (year + 1).ToString();
            }
        }
    }
}
