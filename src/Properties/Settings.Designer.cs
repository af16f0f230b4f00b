// Application settings, written by hand in the shape Visual Studio generates; kept between runs in
// the user's configuration file.
namespace OlivePress.Properties
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Linq;
    using System.Drawing;
    using System.Drawing.Printing;

    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool BypassRecordReportPrintDialog
        {
            get { return (bool)this["BypassRecordReportPrintDialog"]; }
            set { this["BypassRecordReportPrintDialog"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("640, 480")]
        public Size OriginPlacesFormSize
        {
            get { return (Size)this["OriginPlacesFormSize"]; }
            set { this["OriginPlacesFormSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool PrintCompanyDataOnReports
        {
            get { return (bool)this["PrintCompanyDataOnReports"]; }
            set { this["PrintCompanyDataOnReports"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool PrintLogoOnReports
        {
            get { return (bool)this["PrintLogoOnReports"]; }
            set { this["PrintLogoOnReports"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("A4")]
        public string RecordDocumentType
        {
            get { return (string)this["RecordDocumentType"]; }
            set { this["RecordDocumentType"] = value; }
        }

        /// <summary>
        /// The reports' page settings kept as text, a line per report:
        /// "report|printer|landscape|left|right|top|bottom", since Mono cannot serialize PageSettings.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string PageSettingsData
        {
            get { return (string)this["PageSettingsData"]; }
            set { this["PageSettingsData"] = value; }
        }

        private readonly Dictionary<string, PageSettings> pages = new Dictionary<string, PageSettings>();

        private PageSettings Page(string report)
        {
            if (pages.Count == 0)
            {
                foreach (string[] v in PageSettingsData.Split('\n').Select(l => l.Split('|')).Where(v => v.Length == 7))
                {
                    PageSettings saved = new PageSettings();
                    // Mono fails on a printer that is no longer installed; the page then keeps the default one
                    if (PrinterSettings.InstalledPrinters.Cast<string>().Contains(v[1]))
                        saved.PrinterSettings.PrinterName = v[1];
                    saved.Landscape = bool.Parse(v[2]);
                    saved.Margins = new Margins(int.Parse(v[3]), int.Parse(v[4]), int.Parse(v[5]), int.Parse(v[6]));
                    pages[v[0]] = saved;
                }
            }
            PageSettings page;
            if (!pages.TryGetValue(report, out page))
                pages[report] = page = new PageSettings();
            return page;
        }

        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            // a page without a valid printer cannot tell its orientation, and is not kept
            if (pages.Count > 0)
                PageSettingsData = string.Join("\n", pages.Where(p => p.Value.PrinterSettings.IsValid).Select(p => string.Join("|", p.Key, p.Value.PrinterSettings.PrinterName,
                    p.Value.Landscape, p.Value.Margins.Left, p.Value.Margins.Right, p.Value.Margins.Top, p.Value.Margins.Bottom)));
            // Mono writes a setting that still holds its default as empty, and the next start reads
            // it back empty; a value assigned to itself is written.
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            base.OnSettingsSaving(sender, e);
        }

        public PageSettings ContactReportPageSettings
        {
            get { return Page("ContactReport"); }
        }

        public PageSettings ContactsRecordStatusReportPageSettings
        {
            get { return Page("ContactsRecordStatusReport"); }
        }

        public PageSettings ContactsReportPageSettings
        {
            get { return Page("ContactsReport"); }
        }

        public PageSettings ExpensesReportPageSettings
        {
            get { return Page("ExpensesReport"); }
        }

        public PageSettings MonthlyOilProductionReportPageSettings
        {
            get { return Page("MonthlyOilProductionReport"); }
        }

        public PageSettings RecordReportPageSettings
        {
            get { return Page("RecordReport"); }
        }

        public PageSettings RecordsReportPageSettings
        {
            get { return Page("RecordsReport"); }
        }

        public PageSettings TotalAmountsReportPageSettings
        {
            get { return Page("TotalAmountsReport"); }
        }
    }
}
