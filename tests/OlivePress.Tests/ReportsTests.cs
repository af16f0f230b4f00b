/*
 * Exports each report to PDF through Reports on a fixed data set, then reads Reports' private
 * static report and save dialog fields by reflection to check the values, filters, groups and
 * sections each export produced. The constructor stores two contacts, five records of October and
 * November 2024 and two expenses, and cancels record 5 after saving. Export aims the save dialog
 * at a temporary folder, presses the accept button from a timer, and confirms that the file named
 * after the report begins with a PDF header. Each test calls one export and then inspects what
 * Report holds.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.C1Report;
using OlivePress.Reporting;
using Xunit;

namespace OlivePress.Tests
{
    /// <summary>
    /// Each report is exported to PDF as the program does it, on a new database made from the shipped
    /// schema; the save dialog is answered with its own suggested name in a temporary folder.
    /// </summary>
    public class ReportsTests : FormTests
    {
        /// <summary>
        /// Export points the save dialog here, and the exported files are read from here.
        /// </summary>
        private readonly string folder;

        public ReportsTests()
        {
            folder = NewFolder(false);
            // The runner's base directory has no closing separator, so the program looks for its report file beside that folder.
            string draft = AppDomain.CurrentDomain.BaseDirectory + "OlivePressReportsDraft.xml";
            if (!File.Exists(draft))
            {
                // Path.Combine adds the separator, so the report file is copied from inside the
                // base directory to the path beside it, once.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OlivePressReportsDraft.xml"), draft);
            }
            AddContact(1, "Παπαδόπουλος Γιώργος", "Μεσσήνη");
            AddContact(2, "Αντωνίου Μαρία", "Κορώνη");
            // Contact 1 gets oil 70 on 10/10, 200 on 5/11 and 999 on 25/11, all at sharpness 0.5;
            // contact 2 gets 100 at 1.5 on 12/11 and 50 at 3.0 on 20/11. These are expected as
            // records 1 to 5 in this order.
            AddRecord(1, new DateTime(2024, 10, 10), 0.5, 70);
            AddRecord(1, new DateTime(2024, 11, 5), 0.5, 200);
            AddRecord(2, new DateTime(2024, 11, 12), 1.5, 100);
            AddRecord(2, new DateTime(2024, 11, 20), 3.0, 50);
            AddRecord(1, new DateTime(2024, 11, 25), 0.5, 999);
            AddExpense(1, new DateTime(2024, 11, 3), 100);
            AddExpense(2, new DateTime(2024, 12, 3), 40);
            Data.SaveAllData();
            // With record 5 canceled, the active records total 420 of oil, 2100 of wrist and 42 of
            // core.
            Data.CancelRecord(5);
        }

        private static C1Report Report
        {
            // Holds the report built by the latest export, whose fields keep the values computed
            // for it.
            get { return (C1Report)typeof(Reports).GetField("report", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }
        }

        private static void AddContact(int id, string name, string region)
        {
            // Columns are filled by position: ID, name, identity number, AFM, address, region and
            // two empty strings. Region drives the status report's order.
            Data.DataSet.Contacts.Rows.Add(id, name, "ΑΒ12345" + id, "11111111" + id, "Οδός " + id, region, "", "");
        }

        /// <summary>
        /// Wrist is five times the oil, the core a tenth of the oil, the core price 12.5 and its tax 3.
        /// </summary>
        private static void AddRecord(int contactID, DateTime date, double sharpness, int oil)
        {
            OlivePressDataSet.RecordsRow record = Data.DataSet.Records.NewRecordsRow();
            record.ContactID = contactID;
            record.RecordDate = date;
            record.Sharpness = sharpness;
            record.Oil = oil;
            record.Wrist = oil * 5;
            record.OilCoreFactor = 0.1;
            // Integer division, so 999 gives a core of 99.
            record.OilCore = oil / 10;
            record.OilCorePrice = 12.5;
            record.OilCoreFPA = 3;
            Data.DataSet.Records.AddRecordsRow(record);
        }

        private static void AddExpense(int id, DateTime date, double amount)
        {
            OlivePressDataSet.ExpensesRow expense = Data.DataSet.Expenses.NewExpensesRow();
            expense.ExpenseID = id;
            expense.ContactID = id;
            expense.ExpenseDate = date;
            expense.DocumentNo = "Α-" + id;
            expense.Amount = amount;
            // FPA is 24% of the amount.
            expense.FPA = amount * 0.24;
            Data.DataSet.Expenses.AddExpensesRow(expense);
        }

        /// <summary>
        /// A copy holding one record and its contact, as the records panel hands it to the report.
        /// </summary>
        private static OlivePressDataSet RecordDataSet(int recordID)
        {
            OlivePressDataSet.RecordsRow record = Data.DataSet.Records.FindByRecordID(recordID);
            OlivePressDataSet source = new OlivePressDataSet();
            // The contact is merged before its record. AcceptChanges leaves both rows Unchanged,
            // as rows loaded from the database are.
            source.Merge(new DataRow[] { Data.DataSet.Contacts.FindByContactID(record.ContactID) });
            source.Merge(new DataRow[] { record });
            source.AcceptChanges();
            return source;
        }

        private string Export(Action export)
        {
            ((SaveFileDialog)typeof(Reports).GetField("saveFileDialog", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).InitialDirectory = folder;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Picks the first open form that has an accept button and presses it,
                    // accepting whatever it proposes.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.AcceptButton != null);
                    if (dialog != null)
                    {
                        timer.Stop();
                        dialog.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                export();
            }
            // The expected file is the report's name in the test folder, so the proposed name must
            // be ReportName.pdf.
            string file = folder + Report.ReportName + ".pdf";
            Assert.StartsWith("%PDF", File.ReadAllText(file));
            return file;
        }

        private static object Value(string subreport, string field)
        {
            // Reads a field of the named subreport as it was left after rendering.
            return Report.Fields[subreport].Subreport.Fields[field].Value;
        }

        [Fact]
        public void ContactReportListsTheContactsRecordsOfTheDates()
        {
            OlivePressDataSet contact = new OlivePressDataSet();
            contact.Merge(new DataRow[] { Data.DataSet.Contacts.FindByContactID(1) });

            // Between 1/11 and 25/11, contact 1 has records 2 and 5. Record 1 of 10/10 falls
            // outside, and canceled record 5 is still listed. The subreport's filter is applied to
            // the whole table with the contact added to it.
            Export(() => Reports.ExportContactReportToFile(contact.Contacts, Data.DataSet.Records, new DateTime(2024, 11, 1), new DateTime(2024, 11, 25), ExportFileType.Pdf));

            DataSource records = Report.Fields["ContactRecordsSubreport"].Subreport.DataSource;
            Assert.Equal(new[] { 2, 5 }, ((DataTable)records.Recordset).Select("ContactID = 1 AND " + records.Filter).Select(r => (int)r["RecordID"]).OrderBy(i => i));
        }

        [Fact]
        public void ContactsReportSortsTheContacts()
        {
            Export(() => Reports.ExportContactsReportToFile(Data.DataSet.Contacts, "FullName", ExportFileType.Pdf));

            // Sorted by FullName, Αντωνίου comes first although it was added second.
            Assert.Equal(new[] { "Αντωνίου Μαρία", "Παπαδόπουλος Γιώργος" }, ((DataView)Report.DataSource.Recordset).Cast<DataRowView>().Select(r => r["FullName"]));
        }

        [Theory]
        [InlineData(RecordDocumentType.Preprinted)]
        [InlineData(RecordDocumentType.A4)]
        public void RecordReportComputesAmountsAndTotals(RecordDocumentType documentType)
        {
            OlivePressDataSet source = RecordDataSet(2);

            string file = Export(() => Reports.ExportRecordReportToFile(source.Contacts, source.Records, documentType, ExportFileType.Pdf));

            // 200 kg of oil at 0.2 with 13% tax, a core price of 12.5 with 24% tax
            Assert.EndsWith("(Παπαδόπουλος Γιώργος).pdf", file);
            // Oil price 200 × 0.2 = 40 and its 13% tax 5.2. The total 52.5 adds the core price
            // 12.5, the tax total 8.2 adds the core tax 3, and the final total is 60.7. The
            // receivable 48.2 is 40 + 5.2 + 3. The factor 0.1 shows as 10. Only the A4 layout has
            // a company data subreport.
            Assert.Equal(40, (double)Value("RecordSubreport", "OilPriceLbl"), 6);
            Assert.Equal(5.2, (double)Value("RecordSubreport", "OilPriceWithFpaLbl"), 6);
            Assert.Equal(3, (double)Value("RecordSubreport", "OilCorePriceWithFpaLbl"), 6);
            Assert.Equal(52.5m, Value("RecordSubreport", "TotalPriceLbl"));
            Assert.Equal(8.2m, Value("RecordSubreport", "TotalPriceWithFpaLbl"));
            Assert.Equal(60.7m, Value("RecordSubreport", "FinalTotalPriceLbl"));
            Assert.Equal(48.2, (double)Value("RecordSubreport", "ReceivableAmountLbl"), 6);
            Assert.Equal(10, (double)Value("RecordSubreport", "OilCoreFactorField"), 6);
            Assert.Equal(documentType == RecordDocumentType.A4, Report.Fields["CompanyDataSubreportField"] != null);
        }

        [Fact]
        public void SavedDocumentTypeThatMatchesNoItemGivesPreprinted()
        {
            // A5 matches no document type, so the form shows Preprinted and writes it back to the
            // settings.
            Properties.Settings.Default.RecordDocumentType = "A5";
            using (ReportsForm form = new ReportsForm(ReportType.Record))
            {
                form.Show();
                Assert.Equal(RecordDocumentType.Preprinted, form.RecordDocumentType);
                form.Close();
            }
            Assert.Equal("Preprinted", Properties.Settings.Default.RecordDocumentType);
        }

        [Fact]
        public void CanceledRecordReportNegatesTheAmounts()
        {
            OlivePressDataSet source = RecordDataSet(5);

            Export(() => Reports.ExportCanceledRecordReportToFile(source.Contacts, source.Records, RecordDocumentType.A4, ExportFileType.Pdf));

            // 999 kg of oil at 0.2 with 13% tax
            Assert.Equal(-199.8, (double)Value("CanceledRecordSubreport", "OilPriceLbl"), 6);
            Assert.Equal(-25.974, (double)Value("CanceledRecordSubreport", "OilPriceWithFpaLbl"), 6);
            Assert.Equal(-212.3m, Value("CanceledRecordSubreport", "TotalPriceLbl"));
            Assert.Equal(-28.97m, Value("CanceledRecordSubreport", "TotalPriceWithFpaLbl"));
            Assert.Equal(-228.77, (double)Value("CanceledRecordSubreport", "ReceivableAmountLbl"), 6);
            Assert.EndsWith(" 5", (string)Value("CanceledRecordSubreport", "CancelsLbl"));
            Assert.Equal(source.Records[0].CanceledRecordID.ToString(), Report.Fields["RecordIDLbl"].Text);
        }

        [Fact]
        public void RecordsReportAddsValueColumnsAndKeepsTheChosenGroups()
        {
            // November's active records are 2, 3 and 4, since canceled record 5 is left out.
            // Record 2's oil price is 200 × 0.2 = 40, and record 3's values total is 20 + 12.5 =
            // 32.5. With these flags only YearGroup remains and the day header is hidden.
            Export(() => Reports.ExportRecordsReportToFile(new DateTime(2024, 11, 1), new DateTime(2024, 11, 30), true, false, false, true, ExportFileType.Pdf));

            DataTable records = (DataTable)Report.DataSource.Recordset;
            Assert.Equal(new[] { 2, 3, 4 }, records.Rows.Cast<DataRow>().Select(r => (int)r["RecordID"]).OrderBy(i => i));
            Assert.Equal(40, (double)records.Select("RecordID = 2")[0]["OilPrice"], 6);
            Assert.Equal(32.5, (double)records.Select("RecordID = 3")[0]["ValuesTotal"], 6);
            Assert.Equal(new[] { "YearGroup" }, Report.Groups.Select(g => g.Name));
            Assert.False(Report.Sections["DayGroupHeader"].Visible);
        }

        [Fact]
        public void TotalAmountsReportSumsTheActiveRecords()
        {
            // The active records from October to November give wrist 350 + 1000 + 500 + 250 =
            // 2100, oil 420, core 7 + 20 + 10 + 5 = 42 and core FPA 4 × 3 = 12.
            Export(() => Reports.ExportTotalAmountsReportToFile(new DateTime(2024, 10, 1), new DateTime(2024, 11, 30), ExportFileType.Pdf));

            Assert.Equal(2100, Report.Fields["TotalWristLbl"].Value);
            Assert.Equal(420, Report.Fields["TotalOilLbl"].Value);
            Assert.Equal(42, Report.Fields["TotalOilCoreLbl"].Value);
            Assert.Equal(12.0, Report.Fields["TotalOilCoreFpaLbl"].Value);
        }

        [Fact]
        public void ContactsRecordStatusReportTakesActiveRecordsOfTheDates()
        {
            // Active November records are ordered by Region, so contact 2 (Κορώνη) comes before
            // contact 1 (Μεσσήνη).
            Export(() => Reports.ExportContactsRecordStatusReportToFile(new DateTime(2024, 11, 1), new DateTime(2024, 11, 30), "Region", ExportFileType.Pdf));

            DataTable records = (DataTable)Report.Fields["ContactsRecordStatusSubreport"].Subreport.DataSource.Recordset;
            Assert.Equal(new[] { 2, 3, 4 }, records.Rows.Cast<DataRow>().Select(r => (int)r["RecordID"]).OrderBy(i => i));
            Assert.Equal(new[] { 2, 1 }, ((DataView)Report.DataSource.Recordset).Cast<DataRowView>().Select(r => (int)r["ContactID"]));
        }

        [Fact]
        public void ExpensesReportTakesTheExpensesOfTheDates()
        {
            // Only expense 1, dated 3/11, falls in November. The report keeps only MonthGroup and
            // hides its detail rows.
            Export(() => Reports.ExportExpensesReportToFile(new DateTime(2024, 11, 1), new DateTime(2024, 11, 30), false, true, false, false, ExportFileType.Pdf));

            DataTable expenses = (DataTable)Report.DataSource.Recordset;
            Assert.Equal(100.0, expenses.Compute("SUM(Amount)", ""));
            Assert.Equal(1, expenses.Rows.Count);
            Assert.Equal(new[] { "MonthGroup" }, Report.Groups.Select(g => g.Name));
            Assert.False(Report.Sections["Detail"].Visible);
        }

        [Fact]
        public void MonthlyOilProductionReportSumsOilByQuality()
        {
            // The month of 15/11/2024 is measured from a period starting 1/10/2024. In November,
            // sharpness 0.5 counts as special virgin (200), 1.5 as virgin (100) and 3.0 as
            // lampante (50), for 350 of oil and 1750 of wrist; canceled record 5 is left out. The
            // period adds October's 70, giving 270 special virgin and 420 in all. The title ends
            // with the season 2024-2025.
            Export(() => Reports.ExportMonthlyOilProductionReportToFile(new DateTime(2024, 11, 15), new DateTime(2024, 10, 1), ExportFileType.Pdf));

            Assert.Equal(200, Report.Fields["MonthSpecialVirginOilField"].Value);
            Assert.Equal(100, Report.Fields["MonthVirginOilField"].Value);
            Assert.Equal(50, Report.Fields["MonthLabanteOilField"].Value);
            Assert.Equal(350, Report.Fields["MonthTotalOilField"].Value);
            Assert.Equal(1750, Report.Fields["MonthTotalWristField"].Value);
            Assert.Equal(270, Report.Fields["PeriodSpecialVirginOilField"].Value);
            Assert.Equal(420, Report.Fields["PeriodTotalOilField"].Value);
            Assert.Equal(42, Report.Fields["PeriodTotalOilCoreField"].Value);
            Assert.EndsWith("2024-2025", Report.Fields["Title2Field"].Text);
        }
    }
}
