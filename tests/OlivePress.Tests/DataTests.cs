/*
 * Exercises the data layer against a fresh database. Rows are added through the typed dataset,
 * written with SaveAllData and read back with FillAllData, so each assertion checks what survived
 * the round trip rather than what sits in memory. AddSeason builds one fixed season of contacts,
 * records and expenses, which the numbering, cancellation, deletion, period and query tests all
 * share. Rows are always saved before CancelRecord or DeleteRecord is called on them.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace OlivePress.Tests
{
    /// <summary>
    /// Each test gets a new database, made from the shipped schema in a temporary folder, and loads it.
    /// </summary>
    public class DataTests : FormTests
    {
        /// <summary>
        /// Adds the record to the in-memory table only and leaves RecordID unset; the numbering
        /// test shows saved records getting 1, 2, 3 in order. Oil is a fifth of the wrist by
        /// integer division, so 1234 gives 246.
        /// </summary>
        private static OlivePressDataSet.RecordsRow AddRecord(int contactID, DateTime date, int wrist = 1000)
        {
            OlivePressDataSet.RecordsRow record = Data.DataSet.Records.NewRecordsRow();
            record.ContactID = contactID;
            record.RecordDate = date;
            record.Wrist = wrist;
            record.Oil = wrist / 5;
            Data.DataSet.Records.AddRecordsRow(record);
            return record;
        }

        /// <summary>
        /// Unlike AddRecord, the expense ID is given explicitly. The amount is always 12.5, and
        /// DocumentNo is the value the existence checks look up.
        /// </summary>
        private static void AddExpense(int id, int contactID, DateTime date, string documentNo)
        {
            OlivePressDataSet.ExpensesRow expense = Data.DataSet.Expenses.NewExpensesRow();
            expense.ExpenseID = id;
            expense.ContactID = contactID;
            expense.ExpenseDate = date;
            expense.DocumentNo = documentNo;
            expense.Amount = 12.5;
            Data.DataSet.Expenses.AddExpensesRow(expense);
        }

        /// <summary>
        /// Two contacts; records of contact 1 on 31/8/2020 and 1/9/2020, and a canceled one at 10:00 on 5/3/2021;
        /// a record of contact 2 on 30/7/2021; expenses on 5/3/2021 and 1/4/2021.
        /// </summary>
        private static void AddSeason()
        {
            AddContact(1, "Παπαδόπουλος Γιώργος", "ΑΒ123456", "111111111");
            AddContact(2, "Νικολάου Μαρία", "ΓΔ654321", "222222222");
            AddRecord(1, new DateTime(2020, 8, 31));
            AddRecord(1, new DateTime(2020, 9, 1));
            AddRecord(1, new DateTime(2021, 3, 5, 10, 0, 0));
            AddRecord(2, new DateTime(2021, 7, 30));
            AddExpense(1, 1, new DateTime(2021, 3, 5), "Α-1");
            AddExpense(2, 2, new DateTime(2021, 4, 1), "Α-2");
            // The rows are saved before record 3 is canceled, so the season ends with records 1 to
            // 4 stored and record 3 already canceled.
            Data.SaveAllData();
            Data.CancelRecord(3);
        }

        [Fact]
        public void SavedDataLoadsBackWithTheSettingsRow()
        {
            // The new database already holds a settings row with sharpness limits 0.8 and 2.0 and
            // a null logo; the test later sets a logo to check that a byte array round trips.
            Assert.Equal(0.8, Data.DataSet.Settings[0].SpecialVirginOilMaxSharpness);
            Assert.Equal(2.0, Data.DataSet.Settings[0].VirginOilMaxSharpness);
            Assert.True(Data.DataSet.Settings[0].IsCompanyLogoImageNull());
            AddContact(1, "Παπαδόπουλος Γιώργος", "ΑΒ123456", "111111111");
            // The place's ID is read back from the added row on the next lines rather than assumed
            // to be 1.
            Data.DataSet.OriginPlaces.Rows.Add(null, "Κάμπος", 0.08);
            OlivePressDataSet.RecordsRow record = AddRecord(1, new DateTime(2021, 3, 5), 1234);
            record.OriginPlaceID = Data.DataSet.OriginPlaces[0].OriginPlaceID;
            record.Sharpness = 0.6;
            AddExpense(1, 1, new DateTime(2021, 3, 6), "Α-1");
            Data.DataSet.Settings[0].OilPerKiloPrice = 0.35;
            Data.DataSet.Settings[0].CompanyLogoImage = new byte[] { 1, 2, 3 };
            Data.SaveAllData();

            // The tables are reloaded here, so the assertions below see only what SaveAllData
            // wrote.
            Data.FillAllData();

            OlivePressDataSet.ContactsRow contact = Data.DataSet.Contacts.FindByContactID(1);
            Assert.Equal("Παπαδόπουλος Γιώργος", contact.FullName);
            Assert.Equal(1234, contact.GetRecordsRows().Single().Wrist);
            Assert.Equal("Κάμπος", contact.GetRecordsRows().Single().OriginPlacesRow.PlaceName);
            Assert.Equal(new DateTime(2021, 3, 5), contact.GetRecordsRows().Single().RecordDate);
            Assert.Equal("Α-1", contact.GetExpensesRows().Single().DocumentNo);
            // ContactAFM is never set on the expense; after reload it carries contact 1's AFM,
            // 111111111.
            Assert.Equal("111111111", Data.DataSet.Expenses[0]["ContactAFM"]);
            Assert.Equal(0.35, Data.DataSet.Settings[0].OilPerKiloPrice);
            Assert.Equal(new byte[] { 1, 2, 3 }, Data.DataSet.Settings[0].CompanyLogoImage);
        }

        [Fact]
        public void NewRecordsAreNumberedAfterTheLastOne()
        {
            AddContact(1, "Παπαδόπουλος Γιώργος", "ΑΒ123456", "111111111");
            AddRecord(1, new DateTime(2021, 3, 5));
            // One record is saved alone and two more are saved together; after reload their IDs
            // still run 1, 2, 3 in date order, so numbering continues across saves.
            Data.SaveAllData();
            AddRecord(1, new DateTime(2021, 3, 6));
            AddRecord(1, new DateTime(2021, 3, 7));
            Data.SaveAllData();

            Data.FillAllData();

            Assert.Equal(new[] { 1, 2, 3 }, Data.DataSet.Records.OrderBy(r => r.RecordDate).Select(r => r.RecordID));
        }

        [Fact]
        public void CanceledRecordsGetTheirOwnNumbersFrom13()
        {
            // AddSeason already canceled record 3, which therefore holds canceled number 13.
            // Canceling record 1 afterwards gives 14, so canceled numbers follow their own counter
            // from 13, apart from RecordID. Record 2 keeps a null CanceledRecordID.
            AddSeason();
            Data.CancelRecord(1);

            Data.FillAllData();

            Assert.Equal(13, Data.DataSet.Records.FindByRecordID(3).CanceledRecordID);
            Assert.Equal(14, Data.DataSet.Records.FindByRecordID(1).CanceledRecordID);
            Assert.True(Data.DataSet.Records.FindByRecordID(1).Canceled);
            Assert.True(Data.DataSet.Records.FindByRecordID(2).IsCanceledRecordIDNull());
        }

        [Fact]
        public void OnlyTheLastRecordCanBeDeleted()
        {
            AddSeason();

            // Record 3 is not the highest ID, because record 4 exists, so deleting it throws. Once
            // 4 is deleted, 3 becomes the maximum.
            Assert.Throws<CaughtedException>(() => Data.DeleteRecord(3));
            Data.DeleteRecord(4);

            Assert.Equal(3, Data.GetMaxRecordID());
            Assert.Null(Data.DataSet.Records.FindByRecordID(4));
        }

        [Fact]
        public void PeriodsStartInSeptemberAndIncludeTheCurrentOne()
        {
            // With no records, only the current period's start year is listed.
            int current = Globals.Period.CurrentPeriodMinDateTime.Year;
            Assert.Equal(new[] { current }, Data.GetPeriodsStartYears());

            AddSeason();

            // 31/8/2020 falls before September, so it opens the 2019 period. 1/9/2020, 5/3/2021
            // and 30/7/2021 all fall in the 2020 period. The current year is listed as well.
            Assert.Equal(new[] { 2019, 2020, current }, Data.GetPeriodsStartYears());
        }

        [Fact]
        public void PeriodDateAndActiveRecordQueries()
        {
            AddSeason();
            DateTime day = new DateTime(2021, 3, 5);

            // Period 2020 holds records 2, 3 and 4, and the second argument narrows them to
            // contact 1's records, 2 and 3.
            Assert.Equal(new[] { 2, 3, 4 }, Data.GetPeriodRecords(2020).Select(r => r.RecordID).OrderBy(i => i));
            Assert.Equal(new[] { 2, 3 }, Data.GetPeriodRecords(2020, 1).Select(r => r.RecordID).OrderBy(i => i));
            // Record 3 is stamped 10:00 but is found by the day alone. Because it is canceled, the
            // active query for that day is empty.
            Assert.Equal(3, Data.GetRecordsByDate(day).Single().RecordID);
            Assert.Empty(Data.GetActiveRecordsByDate(day));
            // From 31/8/2020 to 5/3/2021 there are three records, including the one at 10:00 on
            // the last day, so the end day counts in full. Leaving out the canceled record 3
            // leaves 1 and 2.
            Assert.Equal(3, Data.GetRecordsByDates(new DateTime(2020, 8, 31), day).Count);
            Assert.Equal(new[] { 1, 2 }, Data.GetActiveRecordsByDates(new DateTime(2020, 8, 31), day).Select(r => r.RecordID).OrderBy(i => i));
            Assert.Equal("Α-1", Data.GetExpensesByDate(day).Single().DocumentNo);
            // Starting the day after expense 1 leaves only expense 2, whose ContactFullName column
            // is filled from contact 2.
            Assert.Equal("Νικολάου Μαρία", Data.GetExpensesByDates(day.AddDays(1), new DateTime(2021, 4, 1)).Single()["ContactFullName"]);
            // After this call the in-memory Expenses table holds only that day's expense, number
            // 1.
            Data.FillExpensesByDates(day, day);
            Assert.Equal(1, Data.DataSet.Expenses.Single().ExpenseID);
        }

        [Fact]
        public void ExistenceChecksFindStoredNumbers()
        {
            AddSeason();

            Assert.True(Data.CheckContactIdentityNumberExistence("ΓΔ654321"));
            Assert.False(Data.CheckContactIdentityNumberExistence("ΧΧ000000"));
            Assert.True(Data.CheckContactAFMExistence("111111111"));
            // A null AFM gives false rather than throwing.
            Assert.False(Data.CheckContactAFMExistence(null));
            Assert.True(Data.CheckExpenseDocumentNoExistence("Α-2"));
            Assert.False(Data.CheckExpenseDocumentNoExistence("Α-3"));
        }

        [Fact]
        public void MaximaAndMinimumDateOnEmptyAndFilledDatabase()
        {
            // On an empty database the maxima are 0 and the earliest date is DateTime.MinValue,
            // not an exception or null.
            Assert.Equal(0, Data.GetMaxContactID());
            Assert.Equal(0, Data.GetMaxRecordID());
            Assert.Equal(0, Data.GetMaxExpenseID());
            Assert.Equal(DateTime.MinValue, Data.GetMinRecordDate());

            AddSeason();

            // The season holds 2 contacts, records 1 to 4 and 2 expenses, and its earliest record
            // is dated 31/8/2020.
            Assert.Equal(2, Data.GetMaxContactID());
            Assert.Equal(4, Data.GetMaxRecordID());
            Assert.Equal(2, Data.GetMaxExpenseID());
            Assert.Equal(new DateTime(2020, 8, 31), Data.GetMinRecordDate());
        }
    }
}
