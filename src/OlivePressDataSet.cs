/*
 * Holds the olive press data in memory: five keyed tables, typed rows that read and write their
 * columns by name, and relations that tie records and expenses to their contacts and origin
 * places. Each table class passes a space-separated "Name:Type" list to the shared Table base,
 * which creates the columns and makes the first one the primary key. The row classes go through
 * the shared Get, Text and Set helpers, so nulls turn into defaults when read and null arguments
 * become DBNull when written. The data set constructor must add the tables before the relations,
 * and the relations before the expression columns that read parent values through them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace OlivePress
{
    /// <summary>
    /// Typed data set of the OlivePress database, written by hand: the five tables, their typed rows and
    /// the relations. Members look their tables and columns up by name, so clones and merges keep working.
    /// </summary>
    public class OlivePressDataSet : DataSet
    {
        public OlivePressDataSet()
        {
            DataSetName = "OlivePressDataSet";
            // A relation can only join columns of tables that already belong to this data set, so
            // all five tables are added before any relation is created.
            Tables.AddRange(new DataTable[] { new OriginPlacesDataTable(), new ContactsDataTable(),
                new RecordsDataTable(), new SettingsDataTable(), new ExpensesDataTable() });
            // Records keep no constraint to Contacts, so records can be filled without their contacts.
            Relations.Add(new DataRelation("ContactsRecords", Contacts.Columns["ContactID"], Records.Columns["ContactID"], false));
            // This overload also creates constraints: while they are enforced, a record's
            // OriginPlaceID must be null or match a loaded place, and by the default cascade rules
            // deleting or renumbering a place deletes or renumbers its records.
            Relations.Add("OriginPlacesRecords", OriginPlaces.Columns["OriginPlaceID"], Records.Columns["OriginPlaceID"]);
            // This named constraint is what ties expenses to contacts: an expense whose non-null
            // ContactID matches no contact is rejected, and by the default cascade rule deleting a
            // contact also deletes its expenses.
            Expenses.Constraints.Add(new ForeignKeyConstraint("ContactsExpenses", Contacts.Columns["ContactID"], Expenses.Columns["ContactID"]));
            // The relation is created without constraints because the one above already enforces
            // the link; it is still needed for GetExpensesRows and the Parent(ContactsExpenses)
            // expressions.
            Relations.Add(new DataRelation("ContactsExpenses", Contacts.Columns["ContactID"], Expenses.Columns["ContactID"], false));
            // Expression columns that name a relation can only be added once it exists; they are
            // read-only and give DBNull when no parent row matches, for example a record whose
            // contact was not loaded.
            Records.Columns.Add("ContactFullName", typeof(string), "Parent(ContactsRecords).FullName");
            Records.Columns.Add("OriginPlaceName", typeof(string), "Parent(OriginPlacesRecords).PlaceName");
            Expenses.Columns.Add("ContactFullName", typeof(string), "Parent(ContactsExpenses).FullName");
            Expenses.Columns.Add("ContactAFM", typeof(string), "Parent(ContactsExpenses).AFM");
            Expenses.Columns.Add("ContactAddress", typeof(string), "Parent(ContactsExpenses).Address");
            Expenses.Columns.Add("ContactPhone", typeof(string), "Parent(ContactsExpenses).Phone");
        }

        /// <summary>
        /// Each accessor looks its table up by name on every call and casts it, giving null if no
        /// table of that name is present.
        /// </summary>
        public ContactsDataTable Contacts => (ContactsDataTable)Tables["Contacts"];
        public RecordsDataTable Records => (RecordsDataTable)Tables["Records"];
        public ExpensesDataTable Expenses => (ExpensesDataTable)Tables["Expenses"];
        public SettingsDataTable Settings => (SettingsDataTable)Tables["Settings"];
        public OriginPlacesDataTable OriginPlaces => (OriginPlacesDataTable)Tables["OriginPlaces"];

        /// <summary>
        /// A table made from "Name:Type" pairs, the first being the primary key.
        /// </summary>
        public abstract class Table<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <summary>
            /// For example "ContactID:Int32 FullName:String" yields an Int32 column ContactID and a
            /// String column FullName; names therefore cannot contain spaces or colons.
            /// </summary>
            protected Table(string name, string columns) : base(name)
            {
                foreach (string column in columns.Split(' '))
                {
                    string[] parts = column.Split(':');
                    // Only types in the System namespace can be named, so a spec like
                    // "CompanyLogoImage:Byte[]" becomes a System.Byte[] column.
                    Columns.Add(parts[0], Type.GetType("System." + parts[1]));
                }
                // The key makes the first column unique and non-null, so a row can only be added
                // with a value there unless the column auto-increments; Contacts, Expenses and
                // Settings need their IDs set by the caller.
                PrimaryKey = new DataColumn[] { Columns[0] };
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder in each subclass always builds a TRow.
            /// </summary>
            public TRow this[int index] => (TRow)Rows[index];
            public int Count => Rows.Count;
            /// <summary>
            /// DataTable uses this type to build the arrays returned by GetChildRows, which is why
            /// the RecordsRow[] and ExpensesRow[] casts in the row classes succeed.
            /// </summary>
            protected override Type GetRowType() => typeof(TRow);
            /// <summary>
            /// Walks Rows as it stands, so rows marked deleted but not yet accepted are yielded
            /// too, and reading their columns through the typed properties throws.
            /// </summary>
            public IEnumerator<TRow> GetEnumerator() { foreach (TRow row in Rows) yield return row; }
            IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

            /// <summary>
            /// The value's type must suit each listed column, which is why int literals go to Int32
            /// columns and double literals to Double columns.
            /// </summary>
            protected void SetDefaults(object value, params string[] columns)
            {
                foreach (string column in columns)
                    Columns[column].DefaultValue = value;
            }
        }

        public abstract class Row : DataRow
        {
            protected Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// A null value reads as default(T): 0 for numbers, false for flags, DateTime.MinValue
            /// for dates and null for byte arrays, so callers need the Is...Null methods to tell
            /// null from zero.
            /// </summary>
            protected T Get<T>(string column) => IsNull(column) ? default(T) : (T)this[column];
            /// <summary>
            /// Non-string values, DBNull included, read as an empty string, so text properties
            /// never return null.
            /// </summary>
            protected string Text(string column) => this[column] as string ?? "";
            /// <summary>
            /// A null argument is stored as DBNull; boxed value types are never null, so this only
            /// matters for strings and byte arrays.
            /// </summary>
            protected void Set(string column, object value) => this[column] = value ?? DBNull.Value;
        }

        public class ContactsDataTable : Table<ContactsRow>
        {
            public ContactsDataTable() : base("Contacts", "ContactID:Int32 FullName:String IdentityNumber:String AFM:String Address:String Region:String Phone:String FarmerAddress:String")
            {
            }

            public ContactsRow NewContactsRow() => (ContactsRow)NewRow();
            public void AddContactsRow(ContactsRow row) => Rows.Add(row);
            /// <summary>
            /// Find searches the primary key and returns null when no row matches; the cast lets
            /// that null through.
            /// </summary>
            public ContactsRow FindByContactID(int contactID) => (ContactsRow)Rows.Find(contactID);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ContactsRow(builder);
        }

        public class ContactsRow : Row
        {
            internal ContactsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// A null ContactID reads as 0 and this table has no Is...Null method for it.
            /// </summary>
            public int ContactID { get => Get<int>("ContactID"); set => Set("ContactID", value); }
            public string FullName { get => Text("FullName"); set => Set("FullName", value); }
            public string IdentityNumber { get => Text("IdentityNumber"); set => Set("IdentityNumber", value); }
            public string AFM { get => Text("AFM"); set => Set("AFM", value); }
            public string Address { get => Text("Address"); set => Set("Address", value); }
            public string Region { get => Text("Region"); set => Set("Region", value); }
            public string Phone { get => Text("Phone"); set => Set("Phone", value); }
            public string FarmerAddress { get => Text("FarmerAddress"); set => Set("FarmerAddress", value); }
            /// <summary>
            /// Goes through the ContactsRecords relation, which has no constraint, so it returns
            /// only records loaded into this data set.
            /// </summary>
            public RecordsRow[] GetRecordsRows() => (RecordsRow[])GetChildRows("ContactsRecords");
            public ExpensesRow[] GetExpensesRows() => (ExpensesRow[])GetChildRows("ContactsExpenses");
        }

        public class RecordsDataTable : Table<RecordsRow>
        {
            public RecordsDataTable() : base("Records", "RecordID:Int32 RecordDate:DateTime ContactID:Int32 OriginPlaceID:Int32 Wrist:Int32 Oil:Int32 Sharpness:Double OilCoreFactor:Double OilCore:Int32 OilCorePrice:Double OilCoreFPA:Double Daco:Double DacoFactor:Double Canceled:Boolean CanceledRecordID:Int32")
            {
                // New rows get temporary negative numbers until Data.OnRowUpdating numbers them on insert.
                Columns[0].AutoIncrement = true;
                Columns[0].AutoIncrementSeed = -1;
                Columns[0].AutoIncrementStep = -1;
                // Defaults apply to rows made by NewRecordsRow and filled in only where the caller
                // sets no value.
                SetDefaults(0, "Wrist", "Oil", "OilCore");
                SetDefaults(0.0, "OilCoreFactor", "OilCorePrice", "OilCoreFPA");
                SetDefaults(false, "Canceled");
                // The grade expressions are set from the Settings thresholds by MainForm and Reports.
                Columns.Add("OilQualityTitle", typeof(string), "''");
                // Both grade columns are expression columns, so they cannot be written and hold a
                // constant until their Expression is replaced through the two column properties
                // below.
                Columns.Add("OilQuality", typeof(string), "''");
            }

            public DataColumn OilQualityTitleColumn => Columns["OilQualityTitle"];
            public DataColumn OilQualityColumn => Columns["OilQuality"];
            public RecordsRow NewRecordsRow() => (RecordsRow)NewRow();
            public void AddRecordsRow(RecordsRow row) => Rows.Add(row);
            /// <summary>
            /// Temporary negative IDs are keys too, so an unsaved record can be found by the number
            /// it was given on creation.
            /// </summary>
            public RecordsRow FindByRecordID(int recordID) => (RecordsRow)Rows.Find(recordID);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RecordsRow(builder);
        }

        public class RecordsRow : Row
        {
            internal RecordsRow(DataRowBuilder builder) : base(builder) { }

            public int RecordID { get => Get<int>("RecordID"); set => Set("RecordID", value); }
            /// <summary>
            /// A null date reads as DateTime.MinValue.
            /// </summary>
            public DateTime RecordDate { get => Get<DateTime>("RecordDate"); set => Set("RecordDate", value); }
            public int ContactID { get => Get<int>("ContactID"); set => Set("ContactID", value); }
            public int OriginPlaceID { get => Get<int>("OriginPlaceID"); set => Set("OriginPlaceID", value); }
            public int Wrist { get => Get<int>("Wrist"); set => Set("Wrist", value); }
            public int Oil { get => Get<int>("Oil"); set => Set("Oil", value); }
            public double Sharpness { get => Get<double>("Sharpness"); set => Set("Sharpness", value); }
            public double OilCoreFactor { get => Get<double>("OilCoreFactor"); set => Set("OilCoreFactor", value); }
            public int OilCore { get => Get<int>("OilCore"); set => Set("OilCore", value); }
            public double OilCorePrice { get => Get<double>("OilCorePrice"); set => Set("OilCorePrice", value); }
            public double OilCoreFPA { get => Get<double>("OilCoreFPA"); set => Set("OilCoreFPA", value); }
            public double Daco { get => Get<double>("Daco"); set => Set("Daco", value); }
            public double DacoFactor { get => Get<double>("DacoFactor"); set => Set("DacoFactor", value); }
            /// <summary>
            /// Rows created through NewRecordsRow default to false, while loaded rows may still
            /// hold DBNull, which also reads as false.
            /// </summary>
            public bool Canceled { get => Get<bool>("Canceled"); set => Set("Canceled", value); }
            public int CanceledRecordID { get => Get<int>("CanceledRecordID"); set => Set("CanceledRecordID", value); }
            /// <summary>
            /// These checks exist because Get maps nulls in these columns to 0, which callers could
            /// not tell apart from a real value.
            /// </summary>
            public bool IsOriginPlaceIDNull() => IsNull("OriginPlaceID");
            public bool IsSharpnessNull() => IsNull("Sharpness");
            public bool IsCanceledRecordIDNull() => IsNull("CanceledRecordID");
            /// <summary>
            /// Null when OriginPlaceID is null or no matching place is loaded.
            /// </summary>
            public OriginPlacesRow OriginPlacesRow => (OriginPlacesRow)GetParentRow("OriginPlacesRecords");
        }

        public class ExpensesDataTable : Table<ExpensesRow>
        {
            /// <summary>
            /// ExpenseID does not auto-increment, so every new expense needs an ID before it can be
            /// added.
            /// </summary>
            public ExpensesDataTable() : base("Expenses", "ExpenseID:Int32 ExpenseDate:DateTime ContactID:Int32 DocumentNo:String Amount:Double FPA:Double")
            {
                // Rows created through NewExpensesRow start with Amount and FPA at 0.0 instead of
                // DBNull.
                SetDefaults(0.0, "Amount", "FPA");
            }

            public ExpensesRow NewExpensesRow() => (ExpensesRow)NewRow();
            public void AddExpensesRow(ExpensesRow row) => Rows.Add(row);
            public ExpensesRow FindByExpenseID(int expenseID) => (ExpensesRow)Rows.Find(expenseID);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ExpensesRow(builder);
        }

        public class ExpensesRow : Row
        {
            internal ExpensesRow(DataRowBuilder builder) : base(builder) { }

            public int ExpenseID { get => Get<int>("ExpenseID"); set => Set("ExpenseID", value); }
            public DateTime ExpenseDate { get => Get<DateTime>("ExpenseDate"); set => Set("ExpenseDate", value); }
            public int ContactID { get => Get<int>("ContactID"); set => Set("ContactID", value); }
            public string DocumentNo { get => Text("DocumentNo"); set => Set("DocumentNo", value); }
            public double Amount { get => Get<double>("Amount"); set => Set("Amount", value); }
            public double FPA { get => Get<double>("FPA"); set => Set("FPA", value); }
            /// <summary>
            /// An expense may have no contact; the constraint only checks non-null ContactID
            /// values.
            /// </summary>
            public bool IsContactIDNull() => IsNull("ContactID");
        }

        public class SettingsDataTable : Table<SettingsRow>
        {
            /// <summary>
            /// The SettingsID key column has no typed property on SettingsRow, and the table has no
            /// New, Add or Find helpers, so rows are created and looked up through the general
            /// DataTable methods.
            /// </summary>
            public SettingsDataTable() : base("Settings", "SettingsID:Int32 CompanyBrandName:String CompanyCode:String CompanyHeadquarters:String CompanyAddress:String CompanyAfm:String CompanyPhone:String CompanyOwner:String PaymentWay:String AgriculturalDevelopmentAddress:String OilPerKiloPrice:Double OilCorePerKiloPrice:Double WristPerKiloPrice:Double OilFPAFactor:Double OilCoreFPAFactor:Double SpecialVirginOilMaxSharpness:Double VirginOilMaxSharpness:Double EnableDaco:Boolean CompanyLogoImage:Byte[] CompanyLogoText:String")
            {
            }

            /// <summary>
            /// Still needed so that rows loaded or created here are SettingsRow objects, which the
            /// base indexer and enumerator cast to.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SettingsRow(builder);
        }

        public class SettingsRow : Row
        {
            internal SettingsRow(DataRowBuilder builder) : base(builder) { }

            public string CompanyBrandName { get => Text("CompanyBrandName"); set => Set("CompanyBrandName", value); }
            public string CompanyCode { get => Text("CompanyCode"); set => Set("CompanyCode", value); }
            public string CompanyHeadquarters { get => Text("CompanyHeadquarters"); set => Set("CompanyHeadquarters", value); }
            public string CompanyAddress { get => Text("CompanyAddress"); set => Set("CompanyAddress", value); }
            public string CompanyAfm { get => Text("CompanyAfm"); set => Set("CompanyAfm", value); }
            public string CompanyPhone { get => Text("CompanyPhone"); set => Set("CompanyPhone", value); }
            public string CompanyOwner { get => Text("CompanyOwner"); set => Set("CompanyOwner", value); }
            public string PaymentWay { get => Text("PaymentWay"); set => Set("PaymentWay", value); }
            public string AgriculturalDevelopmentAddress { get => Text("AgriculturalDevelopmentAddress"); set => Set("AgriculturalDevelopmentAddress", value); }
            public double OilPerKiloPrice { get => Get<double>("OilPerKiloPrice"); set => Set("OilPerKiloPrice", value); }
            public double OilCorePerKiloPrice { get => Get<double>("OilCorePerKiloPrice"); set => Set("OilCorePerKiloPrice", value); }
            public double WristPerKiloPrice { get => Get<double>("WristPerKiloPrice"); set => Set("WristPerKiloPrice", value); }
            public double OilFPAFactor { get => Get<double>("OilFPAFactor"); set => Set("OilFPAFactor", value); }
            public double OilCoreFPAFactor { get => Get<double>("OilCoreFPAFactor"); set => Set("OilCoreFPAFactor", value); }
            public double SpecialVirginOilMaxSharpness { get => Get<double>("SpecialVirginOilMaxSharpness"); set => Set("SpecialVirginOilMaxSharpness", value); }
            public double VirginOilMaxSharpness { get => Get<double>("VirginOilMaxSharpness"); set => Set("VirginOilMaxSharpness", value); }
            /// <summary>
            /// A null flag reads as false.
            /// </summary>
            public bool EnableDaco { get => Get<bool>("EnableDaco"); set => Set("EnableDaco", value); }
            /// <summary>
            /// Returns null for a DBNull logo; IsCompanyLogoImageNull answers the same question
            /// without reading the value.
            /// </summary>
            public byte[] CompanyLogoImage { get => Get<byte[]>("CompanyLogoImage"); set => Set("CompanyLogoImage", value); }
            public string CompanyLogoText { get => Text("CompanyLogoText"); set => Set("CompanyLogoText", value); }
            public bool IsCompanyLogoImageNull() => IsNull("CompanyLogoImage");
        }

        public class OriginPlacesDataTable : Table<OriginPlacesRow>
        {
            public OriginPlacesDataTable() : base("OriginPlaces", "OriginPlaceID:Int32 PlaceName:String Factor:Double")
            {
                // Places added in the grid are numbered after the highest loaded one.
                Columns[0].AutoIncrement = true;
                // The step keeps its default of 1, so new places are numbered upward from the seed
                // or from the highest ID already in the column.
                Columns[0].AutoIncrementSeed = 1;
            }

            public OriginPlacesRow FindByOriginPlaceID(int originPlaceID) => (OriginPlacesRow)Rows.Find(originPlaceID);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OriginPlacesRow(builder);
        }

        public class OriginPlacesRow : Row
        {
            internal OriginPlacesRow(DataRowBuilder builder) : base(builder) { }

            public int OriginPlaceID { get => Get<int>("OriginPlaceID"); set => Set("OriginPlaceID", value); }
            public string PlaceName { get => Text("PlaceName"); set => Set("PlaceName", value); }
            public double Factor { get => Get<double>("Factor"); set => Set("Factor", value); }
            /// <summary>
            /// Get maps a null Factor to 0.0, so this is the only way to tell a missing factor from
            /// a zero one.
            /// </summary>
            public bool IsFactorNull() => IsNull("Factor");
            /// <summary>
            /// Goes through OriginPlacesRecords, so unlike the contact lookup it can only return
            /// records that passed its constraint.
            /// </summary>
            public RecordsRow[] GetRecordsRows() => (RecordsRow[])GetChildRows("OriginPlacesRecords");
        }
    }
}
