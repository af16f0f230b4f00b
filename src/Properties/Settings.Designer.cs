// Application settings, written by hand in the shape Visual Studio generates; kept between runs in
// the user's configuration file.
namespace OlivePress.Properties
{
    using System.Configuration;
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

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings ContactReportPageSettings
        {
            get { return (PageSettings)(this["ContactReportPageSettings"] ?? (this["ContactReportPageSettings"] = new PageSettings())); }
            set { this["ContactReportPageSettings"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings ContactsRecordStatusReportPageSettings
        {
            get { return (PageSettings)(this["ContactsRecordStatusReportPageSettings"] ?? (this["ContactsRecordStatusReportPageSettings"] = new PageSettings())); }
            set { this["ContactsRecordStatusReportPageSettings"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings ContactsReportPageSettings
        {
            get { return (PageSettings)(this["ContactsReportPageSettings"] ?? (this["ContactsReportPageSettings"] = new PageSettings())); }
            set { this["ContactsReportPageSettings"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings ExpensesReportPageSettings
        {
            get { return (PageSettings)(this["ExpensesReportPageSettings"] ?? (this["ExpensesReportPageSettings"] = new PageSettings())); }
            set { this["ExpensesReportPageSettings"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings MonthlyOilProductionReportPageSettings
        {
            get { return (PageSettings)(this["MonthlyOilProductionReportPageSettings"] ?? (this["MonthlyOilProductionReportPageSettings"] = new PageSettings())); }
            set { this["MonthlyOilProductionReportPageSettings"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings RecordReportPageSettings
        {
            get { return (PageSettings)(this["RecordReportPageSettings"] ?? (this["RecordReportPageSettings"] = new PageSettings())); }
            set { this["RecordReportPageSettings"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings RecordsReportPageSettings
        {
            get { return (PageSettings)(this["RecordsReportPageSettings"] ?? (this["RecordsReportPageSettings"] = new PageSettings())); }
            set { this["RecordsReportPageSettings"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.Binary)]
        public PageSettings TotalAmountsReportPageSettings
        {
            get { return (PageSettings)(this["TotalAmountsReportPageSettings"] ?? (this["TotalAmountsReportPageSettings"] = new PageSettings())); }
            set { this["TotalAmountsReportPageSettings"] = value; }
        }

    }
}
