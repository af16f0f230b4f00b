namespace OlivePress
{
    partial class ReportsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportsForm));
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.Common.SuperTipSettings superTipSettings1 = new Janus.Windows.Common.SuperTipSettings();
            Janus.Windows.Common.SuperTipSettings superTipSettings2 = new Janus.Windows.Common.SuperTipSettings();
            this.previewBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.printBtn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.optionsTab = new Janus.Windows.UI.Tab.UITab();
            this.contactTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.contactRecordsFromDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.showContactExpensesMonthlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.contactRecordsToDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.showContactExpensesYearlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.contactsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.contactsSortCmbBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.recordTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.bypassRecordReportPrintDialogChkBox = new System.Windows.Forms.CheckBox();
            this.recordDocumentTypeCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.recordsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.showRecordsDetailsChkBox = new System.Windows.Forms.CheckBox();
            this.showRecordsDailyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.recordsFromDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.showRecordsMonthlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.recordsToDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.showRecordsYearlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.totalAmountsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.totalAmountsFromDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label10 = new System.Windows.Forms.Label();
            this.totalAmountsToDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label11 = new System.Windows.Forms.Label();
            this.contactsRecordStatusTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.contactsRecordStatusFromDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.contactsRecordStatusToDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label14 = new System.Windows.Forms.Label();
            this.contactsRecordStatusReportSortCmbBox = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.expensesTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.showExpensesDetailsChkBox = new System.Windows.Forms.CheckBox();
            this.showExpensesDailyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.expensesFromDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.label16 = new System.Windows.Forms.Label();
            this.showExpensesMonthlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.expensesToDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.showExpensesYearlyGroupChkBox = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.monthlyOilProductionTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.monthlyOilProductionMonthPickBox = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.monthlyOilProductionPeriodStartDtPick = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.monthlyOilProductionMonthDtPick = new System.Windows.Forms.DateTimePicker();
            this.exportPdfBtn = new System.Windows.Forms.Button();
            this.superTip = new Janus.Windows.Common.JanusSuperTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.optionsTab)).BeginInit();
            this.optionsTab.SuspendLayout();
            this.contactTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.contactsTabPage.SuspendLayout();
            this.recordTabPage.SuspendLayout();
            this.recordsTabPage.SuspendLayout();
            this.totalAmountsTabPage.SuspendLayout();
            this.contactsRecordStatusTabPage.SuspendLayout();
            this.expensesTabPage.SuspendLayout();
            this.monthlyOilProductionTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyOilProductionMonthPickBox)).BeginInit();
            this.SuspendLayout();
            // 
            // previewBtn
            // 
            this.previewBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.previewBtn.AutoSize = true;
            this.previewBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.previewBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.previewBtn.Image = ((System.Drawing.Image)(resources.GetObject("previewBtn.Image")));
            this.previewBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.previewBtn.Location = new System.Drawing.Point(344, 13);
            this.previewBtn.Name = "previewBtn";
            this.previewBtn.Size = new System.Drawing.Size(177, 28);
            this.previewBtn.TabIndex = 0;
            this.previewBtn.Text = "    Προεπισκόπηση";
            this.previewBtn.Click += new System.EventHandler(this.previewBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(444, 214);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // printBtn
            // 
            this.printBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.printBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.printBtn.Image = ((System.Drawing.Image)(resources.GetObject("printBtn.Image")));
            this.printBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.printBtn.Location = new System.Drawing.Point(344, 47);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(177, 28);
            this.printBtn.TabIndex = 1;
            this.printBtn.Text = "  Εκτύπωση";
            this.printBtn.UseVisualStyleBackColor = true;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(344, 115);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(177, 28);
            this.button2.TabIndex = 3;
            this.button2.Text = "     Ρυθμίσεις Εκτυπωτή";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.pageSettingsBtn_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.optionsTab);
            this.uiGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(325, 225);
            this.uiGroupBox1.TabIndex = 4;
            this.uiGroupBox1.Text = "Ρυθμίσεις Εκτύπωσης";
            // 
            // optionsTab
            // 
            this.optionsTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.optionsTab.FirstTabOffset = 3;
            this.optionsTab.Location = new System.Drawing.Point(6, 19);
            this.optionsTab.Name = "optionsTab";
            this.optionsTab.PageBorder = (Janus.Windows.UI.Tab.PageBorder)2;
            this.optionsTab.Size = new System.Drawing.Size(313, 200);
            this.optionsTab.TabIndex = 0;
            this.optionsTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.contactTabPage,
            this.contactsTabPage,
            this.recordTabPage,
            this.recordsTabPage,
            this.totalAmountsTabPage,
            this.contactsRecordStatusTabPage,
            this.expensesTabPage,
            this.monthlyOilProductionTabPage});
            this.optionsTab.UseThemes = false;
            this.optionsTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.optionsTab_SelectedTabChanged);
            // 
            // contactTabPage
            // 
            this.contactTabPage.Controls.Add(this.uiGroupBox2);
            this.contactTabPage.Key = "Contact";
            this.contactTabPage.Location = new System.Drawing.Point(0, 20);
            this.contactTabPage.Name = "contactTabPage";
            this.contactTabPage.Size = new System.Drawing.Size(313, 180);
            this.contactTabPage.TabStop = true;
            this.contactTabPage.Text = "Contact";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.contactRecordsFromDateDtPick);
            this.uiGroupBox2.Controls.Add(this.label4);
            this.uiGroupBox2.Controls.Add(this.showContactExpensesMonthlyGroupChkBox);
            this.uiGroupBox2.Controls.Add(this.contactRecordsToDateDtPick);
            this.uiGroupBox2.Controls.Add(this.showContactExpensesYearlyGroupChkBox);
            this.uiGroupBox2.Controls.Add(this.label5);
            this.uiGroupBox2.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(307, 106);
            this.uiGroupBox2.TabIndex = 6;
            this.uiGroupBox2.Text = "Παραστατικά Επαφής";
            // 
            // contactRecordsFromDateDtPick
            // 
            this.contactRecordsFromDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.contactRecordsFromDateDtPick.Location = new System.Drawing.Point(35, 18);
            this.contactRecordsFromDateDtPick.Name = "contactRecordsFromDateDtPick";
            this.contactRecordsFromDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.contactRecordsFromDateDtPick.TabIndex = 0;
            this.contactRecordsFromDateDtPick.TodayButtonText = "Σήμερα";
            this.contactRecordsFromDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            this.contactRecordsFromDateDtPick.ValueChanged += new System.EventHandler(this.contactRecordsFromDateDtPick_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Από:";
            // 
            // showContactExpensesMonthlyGroupChkBox
            // 
            this.showContactExpensesMonthlyGroupChkBox.AutoSize = true;
            this.showContactExpensesMonthlyGroupChkBox.Location = new System.Drawing.Point(3, 80);
            this.showContactExpensesMonthlyGroupChkBox.Name = "showContactExpensesMonthlyGroupChkBox";
            this.showContactExpensesMonthlyGroupChkBox.Size = new System.Drawing.Size(143, 17);
            this.showContactExpensesMonthlyGroupChkBox.TabIndex = 3;
            this.showContactExpensesMonthlyGroupChkBox.Text = "Ομαδοποίηση ανά μήνα";
            this.showContactExpensesMonthlyGroupChkBox.UseVisualStyleBackColor = true;
            this.showContactExpensesMonthlyGroupChkBox.Visible = false;
            // 
            // contactRecordsToDateDtPick
            // 
            this.contactRecordsToDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.contactRecordsToDateDtPick.Location = new System.Drawing.Point(188, 18);
            this.contactRecordsToDateDtPick.Name = "contactRecordsToDateDtPick";
            this.contactRecordsToDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.contactRecordsToDateDtPick.TabIndex = 1;
            this.contactRecordsToDateDtPick.TodayButtonText = "Σήμερα";
            this.contactRecordsToDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            // 
            // showContactExpensesYearlyGroupChkBox
            // 
            this.showContactExpensesYearlyGroupChkBox.AutoSize = true;
            this.showContactExpensesYearlyGroupChkBox.Location = new System.Drawing.Point(3, 57);
            this.showContactExpensesYearlyGroupChkBox.Name = "showContactExpensesYearlyGroupChkBox";
            this.showContactExpensesYearlyGroupChkBox.Size = new System.Drawing.Size(142, 17);
            this.showContactExpensesYearlyGroupChkBox.TabIndex = 2;
            this.showContactExpensesYearlyGroupChkBox.Text = "Ομαδοποίηση ανά έτος";
            this.showContactExpensesYearlyGroupChkBox.UseVisualStyleBackColor = true;
            this.showContactExpensesYearlyGroupChkBox.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(153, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Έως:";
            // 
            // contactsTabPage
            // 
            this.contactsTabPage.Controls.Add(this.contactsSortCmbBox);
            this.contactsTabPage.Controls.Add(this.label1);
            this.contactsTabPage.Key = "Contacts";
            this.contactsTabPage.Location = new System.Drawing.Point(0, 20);
            this.contactsTabPage.Name = "contactsTabPage";
            this.contactsTabPage.Size = new System.Drawing.Size(313, 180);
            this.contactsTabPage.TabStop = true;
            this.contactsTabPage.Text = "Contacts";
            // 
            // contactsSortCmbBox
            // 
            this.contactsSortCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contactsSortCmbBox.FormattingEnabled = true;
            this.contactsSortCmbBox.Location = new System.Drawing.Point(119, 3);
            this.contactsSortCmbBox.Name = "contactsSortCmbBox";
            this.contactsSortCmbBox.Size = new System.Drawing.Size(191, 21);
            this.contactsSortCmbBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ταξινόμηση ως προς:";
            // 
            // recordTabPage
            // 
            this.recordTabPage.Controls.Add(this.bypassRecordReportPrintDialogChkBox);
            this.recordTabPage.Controls.Add(this.recordDocumentTypeCmbBox);
            this.recordTabPage.Controls.Add(this.label15);
            this.recordTabPage.Key = "Record";
            this.recordTabPage.Location = new System.Drawing.Point(0, 20);
            this.recordTabPage.Name = "recordTabPage";
            this.recordTabPage.Size = new System.Drawing.Size(313, 180);
            this.recordTabPage.TabStop = true;
            this.recordTabPage.Text = "Record";
            // 
            // bypassRecordReportPrintDialogChkBox
            // 
            this.bypassRecordReportPrintDialogChkBox.AutoSize = true;
            this.bypassRecordReportPrintDialogChkBox.Location = new System.Drawing.Point(5, 29);
            this.bypassRecordReportPrintDialogChkBox.Name = "bypassRecordReportPrintDialogChkBox";
            this.bypassRecordReportPrintDialogChkBox.Size = new System.Drawing.Size(249, 17);
            this.bypassRecordReportPrintDialogChkBox.TabIndex = 2;
            this.bypassRecordReportPrintDialogChkBox.Text = "Να μην εμφανίζονται οι ρυθμίσεις εκτυπωτή";
            this.bypassRecordReportPrintDialogChkBox.UseVisualStyleBackColor = true;
            // 
            // recordDocumentTypeCmbBox
            // 
            this.recordDocumentTypeCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Λευκό Α4";
            uiComboBoxItem1.Value = "A4";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Προεκτυπωμένο";
            uiComboBoxItem2.Value = "Preprinted";
            this.recordDocumentTypeCmbBox.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.recordDocumentTypeCmbBox.Location = new System.Drawing.Point(93, 3);
            this.recordDocumentTypeCmbBox.Name = "recordDocumentTypeCmbBox";
            this.recordDocumentTypeCmbBox.Size = new System.Drawing.Size(155, 20);
            this.recordDocumentTypeCmbBox.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 7);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(85, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "Τύπος εντύπου:";
            // 
            // recordsTabPage
            // 
            this.recordsTabPage.Controls.Add(this.showRecordsDetailsChkBox);
            this.recordsTabPage.Controls.Add(this.showRecordsDailyGroupChkBox);
            this.recordsTabPage.Controls.Add(this.recordsFromDateDtPick);
            this.recordsTabPage.Controls.Add(this.label8);
            this.recordsTabPage.Controls.Add(this.showRecordsMonthlyGroupChkBox);
            this.recordsTabPage.Controls.Add(this.recordsToDateDtPick);
            this.recordsTabPage.Controls.Add(this.showRecordsYearlyGroupChkBox);
            this.recordsTabPage.Controls.Add(this.label9);
            this.recordsTabPage.Key = "Records";
            this.recordsTabPage.Location = new System.Drawing.Point(0, 20);
            this.recordsTabPage.Name = "recordsTabPage";
            this.recordsTabPage.Size = new System.Drawing.Size(313, 180);
            this.recordsTabPage.TabStop = true;
            this.recordsTabPage.Text = "Records";
            // 
            // showRecordsDetailsChkBox
            // 
            this.showRecordsDetailsChkBox.AutoSize = true;
            this.showRecordsDetailsChkBox.Checked = true;
            this.showRecordsDetailsChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showRecordsDetailsChkBox.Location = new System.Drawing.Point(5, 112);
            this.showRecordsDetailsChkBox.Name = "showRecordsDetailsChkBox";
            this.showRecordsDetailsChkBox.Size = new System.Drawing.Size(182, 17);
            this.showRecordsDetailsChkBox.TabIndex = 12;
            this.showRecordsDetailsChkBox.Text = "Εμφάνιση κινήσεων ανά ημέρα";
            this.showRecordsDetailsChkBox.UseVisualStyleBackColor = true;
            // 
            // showRecordsDailyGroupChkBox
            // 
            this.showRecordsDailyGroupChkBox.AutoSize = true;
            this.showRecordsDailyGroupChkBox.Location = new System.Drawing.Point(5, 89);
            this.showRecordsDailyGroupChkBox.Name = "showRecordsDailyGroupChkBox";
            this.showRecordsDailyGroupChkBox.Size = new System.Drawing.Size(149, 17);
            this.showRecordsDailyGroupChkBox.TabIndex = 11;
            this.showRecordsDailyGroupChkBox.Text = "Ομαδοποίηση ανά ημέρα";
            this.showRecordsDailyGroupChkBox.UseVisualStyleBackColor = true;
            // 
            // recordsFromDateDtPick
            // 
            this.recordsFromDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.recordsFromDateDtPick.Location = new System.Drawing.Point(37, 4);
            this.recordsFromDateDtPick.Name = "recordsFromDateDtPick";
            this.recordsFromDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.recordsFromDateDtPick.TabIndex = 5;
            this.recordsFromDateDtPick.TodayButtonText = "Σήμερα";
            this.recordsFromDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            this.recordsFromDateDtPick.ValueChanged += new System.EventHandler(this.recordsFromDateDtPick_ValueChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "Από:";
            // 
            // showRecordsMonthlyGroupChkBox
            // 
            this.showRecordsMonthlyGroupChkBox.AutoSize = true;
            this.showRecordsMonthlyGroupChkBox.Checked = true;
            this.showRecordsMonthlyGroupChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showRecordsMonthlyGroupChkBox.Location = new System.Drawing.Point(5, 66);
            this.showRecordsMonthlyGroupChkBox.Name = "showRecordsMonthlyGroupChkBox";
            this.showRecordsMonthlyGroupChkBox.Size = new System.Drawing.Size(143, 17);
            this.showRecordsMonthlyGroupChkBox.TabIndex = 9;
            this.showRecordsMonthlyGroupChkBox.Text = "Ομαδοποίηση ανά μήνα";
            this.showRecordsMonthlyGroupChkBox.UseVisualStyleBackColor = true;
            // 
            // recordsToDateDtPick
            // 
            this.recordsToDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.recordsToDateDtPick.Location = new System.Drawing.Point(190, 4);
            this.recordsToDateDtPick.Name = "recordsToDateDtPick";
            this.recordsToDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.recordsToDateDtPick.TabIndex = 6;
            this.recordsToDateDtPick.TodayButtonText = "Σήμερα";
            this.recordsToDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            // 
            // showRecordsYearlyGroupChkBox
            // 
            this.showRecordsYearlyGroupChkBox.AutoSize = true;
            this.showRecordsYearlyGroupChkBox.Checked = true;
            this.showRecordsYearlyGroupChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showRecordsYearlyGroupChkBox.Location = new System.Drawing.Point(5, 43);
            this.showRecordsYearlyGroupChkBox.Name = "showRecordsYearlyGroupChkBox";
            this.showRecordsYearlyGroupChkBox.Size = new System.Drawing.Size(142, 17);
            this.showRecordsYearlyGroupChkBox.TabIndex = 8;
            this.showRecordsYearlyGroupChkBox.Text = "Ομαδοποίηση ανά έτος";
            this.showRecordsYearlyGroupChkBox.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(155, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Έως:";
            // 
            // totalAmountsTabPage
            // 
            this.totalAmountsTabPage.Controls.Add(this.totalAmountsFromDateDtPick);
            this.totalAmountsTabPage.Controls.Add(this.label10);
            this.totalAmountsTabPage.Controls.Add(this.totalAmountsToDateDtPick);
            this.totalAmountsTabPage.Controls.Add(this.label11);
            this.totalAmountsTabPage.Key = "TotalAmounts";
            this.totalAmountsTabPage.Location = new System.Drawing.Point(0, 20);
            this.totalAmountsTabPage.Name = "totalAmountsTabPage";
            this.totalAmountsTabPage.Size = new System.Drawing.Size(313, 180);
            this.totalAmountsTabPage.TabStop = true;
            this.totalAmountsTabPage.Text = "Total Amounts";
            // 
            // totalAmountsFromDateDtPick
            // 
            this.totalAmountsFromDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.totalAmountsFromDateDtPick.Location = new System.Drawing.Point(37, 4);
            this.totalAmountsFromDateDtPick.Name = "totalAmountsFromDateDtPick";
            this.totalAmountsFromDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.totalAmountsFromDateDtPick.TabIndex = 11;
            this.totalAmountsFromDateDtPick.TodayButtonText = "Σήμερα";
            this.totalAmountsFromDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            this.totalAmountsFromDateDtPick.ValueChanged += new System.EventHandler(this.totalAmountsFromDateDtPick_ValueChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 13);
            this.label10.TabIndex = 13;
            this.label10.Text = "Από:";
            // 
            // totalAmountsToDateDtPick
            // 
            this.totalAmountsToDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.totalAmountsToDateDtPick.Location = new System.Drawing.Point(190, 4);
            this.totalAmountsToDateDtPick.Name = "totalAmountsToDateDtPick";
            this.totalAmountsToDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.totalAmountsToDateDtPick.TabIndex = 12;
            this.totalAmountsToDateDtPick.TodayButtonText = "Σήμερα";
            this.totalAmountsToDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(155, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Έως:";
            // 
            // contactsRecordStatusTabPage
            // 
            this.contactsRecordStatusTabPage.Controls.Add(this.contactsRecordStatusFromDateDtPick);
            this.contactsRecordStatusTabPage.Controls.Add(this.label13);
            this.contactsRecordStatusTabPage.Controls.Add(this.contactsRecordStatusToDateDtPick);
            this.contactsRecordStatusTabPage.Controls.Add(this.label14);
            this.contactsRecordStatusTabPage.Controls.Add(this.contactsRecordStatusReportSortCmbBox);
            this.contactsRecordStatusTabPage.Controls.Add(this.label12);
            this.contactsRecordStatusTabPage.Key = "ContactsRecordStatus";
            this.contactsRecordStatusTabPage.Location = new System.Drawing.Point(0, 20);
            this.contactsRecordStatusTabPage.Name = "contactsRecordStatusTabPage";
            this.contactsRecordStatusTabPage.Size = new System.Drawing.Size(313, 180);
            this.contactsRecordStatusTabPage.TabStop = true;
            this.contactsRecordStatusTabPage.Text = "ContactsRecordStatus";
            // 
            // contactsRecordStatusFromDateDtPick
            // 
            this.contactsRecordStatusFromDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.contactsRecordStatusFromDateDtPick.Location = new System.Drawing.Point(37, 4);
            this.contactsRecordStatusFromDateDtPick.Name = "contactsRecordStatusFromDateDtPick";
            this.contactsRecordStatusFromDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.contactsRecordStatusFromDateDtPick.TabIndex = 15;
            this.contactsRecordStatusFromDateDtPick.TodayButtonText = "Σήμερα";
            this.contactsRecordStatusFromDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            this.contactsRecordStatusFromDateDtPick.ValueChanged += new System.EventHandler(this.contactsRecordStatusFromDateDtPick_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(2, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 13);
            this.label13.TabIndex = 17;
            this.label13.Text = "Από:";
            // 
            // contactsRecordStatusToDateDtPick
            // 
            this.contactsRecordStatusToDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.contactsRecordStatusToDateDtPick.Location = new System.Drawing.Point(190, 4);
            this.contactsRecordStatusToDateDtPick.Name = "contactsRecordStatusToDateDtPick";
            this.contactsRecordStatusToDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.contactsRecordStatusToDateDtPick.TabIndex = 16;
            this.contactsRecordStatusToDateDtPick.TodayButtonText = "Σήμερα";
            this.contactsRecordStatusToDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(155, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Έως:";
            // 
            // contactsRecordStatusReportSortCmbBox
            // 
            this.contactsRecordStatusReportSortCmbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contactsRecordStatusReportSortCmbBox.FormattingEnabled = true;
            this.contactsRecordStatusReportSortCmbBox.Location = new System.Drawing.Point(118, 37);
            this.contactsRecordStatusReportSortCmbBox.Name = "contactsRecordStatusReportSortCmbBox";
            this.contactsRecordStatusReportSortCmbBox.Size = new System.Drawing.Size(192, 21);
            this.contactsRecordStatusReportSortCmbBox.TabIndex = 1;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(112, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Ταξινόμηση ως προς:";
            // 
            // expensesTabPage
            // 
            this.expensesTabPage.Controls.Add(this.showExpensesDetailsChkBox);
            this.expensesTabPage.Controls.Add(this.showExpensesDailyGroupChkBox);
            this.expensesTabPage.Controls.Add(this.expensesFromDateDtPick);
            this.expensesTabPage.Controls.Add(this.label16);
            this.expensesTabPage.Controls.Add(this.showExpensesMonthlyGroupChkBox);
            this.expensesTabPage.Controls.Add(this.expensesToDateDtPick);
            this.expensesTabPage.Controls.Add(this.showExpensesYearlyGroupChkBox);
            this.expensesTabPage.Controls.Add(this.label17);
            this.expensesTabPage.Key = "Expenses";
            this.expensesTabPage.Location = new System.Drawing.Point(0, 20);
            this.expensesTabPage.Name = "expensesTabPage";
            this.expensesTabPage.Size = new System.Drawing.Size(313, 180);
            this.expensesTabPage.TabStop = true;
            this.expensesTabPage.Text = "Expenses";
            // 
            // showExpensesDetailsChkBox
            // 
            this.showExpensesDetailsChkBox.AutoSize = true;
            this.showExpensesDetailsChkBox.Checked = true;
            this.showExpensesDetailsChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showExpensesDetailsChkBox.Location = new System.Drawing.Point(6, 112);
            this.showExpensesDetailsChkBox.Name = "showExpensesDetailsChkBox";
            this.showExpensesDetailsChkBox.Size = new System.Drawing.Size(182, 17);
            this.showExpensesDetailsChkBox.TabIndex = 20;
            this.showExpensesDetailsChkBox.Text = "Εμφάνιση κινήσεων ανά ημέρα";
            this.showExpensesDetailsChkBox.UseVisualStyleBackColor = true;
            // 
            // showExpensesDailyGroupChkBox
            // 
            this.showExpensesDailyGroupChkBox.AutoSize = true;
            this.showExpensesDailyGroupChkBox.Location = new System.Drawing.Point(6, 89);
            this.showExpensesDailyGroupChkBox.Name = "showExpensesDailyGroupChkBox";
            this.showExpensesDailyGroupChkBox.Size = new System.Drawing.Size(149, 17);
            this.showExpensesDailyGroupChkBox.TabIndex = 19;
            this.showExpensesDailyGroupChkBox.Text = "Ομαδοποίηση ανά ημέρα";
            this.showExpensesDailyGroupChkBox.UseVisualStyleBackColor = true;
            // 
            // expensesFromDateDtPick
            // 
            this.expensesFromDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.expensesFromDateDtPick.Location = new System.Drawing.Point(38, 4);
            this.expensesFromDateDtPick.Name = "expensesFromDateDtPick";
            this.expensesFromDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.expensesFromDateDtPick.TabIndex = 13;
            this.expensesFromDateDtPick.TodayButtonText = "Σήμερα";
            this.expensesFromDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 15;
            this.label16.Text = "Από:";
            // 
            // showExpensesMonthlyGroupChkBox
            // 
            this.showExpensesMonthlyGroupChkBox.AutoSize = true;
            this.showExpensesMonthlyGroupChkBox.Checked = true;
            this.showExpensesMonthlyGroupChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showExpensesMonthlyGroupChkBox.Location = new System.Drawing.Point(6, 66);
            this.showExpensesMonthlyGroupChkBox.Name = "showExpensesMonthlyGroupChkBox";
            this.showExpensesMonthlyGroupChkBox.Size = new System.Drawing.Size(143, 17);
            this.showExpensesMonthlyGroupChkBox.TabIndex = 17;
            this.showExpensesMonthlyGroupChkBox.Text = "Ομαδοποίηση ανά μήνα";
            this.showExpensesMonthlyGroupChkBox.UseVisualStyleBackColor = true;
            // 
            // expensesToDateDtPick
            // 
            this.expensesToDateDtPick.DropDownCalendar.FirstMonth = new System.DateTime(2011, 6, 1, 0, 0, 0, 0);
            this.expensesToDateDtPick.Location = new System.Drawing.Point(191, 4);
            this.expensesToDateDtPick.Name = "expensesToDateDtPick";
            this.expensesToDateDtPick.Size = new System.Drawing.Size(106, 20);
            this.expensesToDateDtPick.TabIndex = 14;
            this.expensesToDateDtPick.TodayButtonText = "Σήμερα";
            this.expensesToDateDtPick.Value = new System.DateTime(2011, 6, 29, 0, 0, 0, 0);
            // 
            // showExpensesYearlyGroupChkBox
            // 
            this.showExpensesYearlyGroupChkBox.AutoSize = true;
            this.showExpensesYearlyGroupChkBox.Checked = true;
            this.showExpensesYearlyGroupChkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showExpensesYearlyGroupChkBox.Location = new System.Drawing.Point(6, 43);
            this.showExpensesYearlyGroupChkBox.Name = "showExpensesYearlyGroupChkBox";
            this.showExpensesYearlyGroupChkBox.Size = new System.Drawing.Size(142, 17);
            this.showExpensesYearlyGroupChkBox.TabIndex = 16;
            this.showExpensesYearlyGroupChkBox.Text = "Ομαδοποίηση ανά έτος";
            this.showExpensesYearlyGroupChkBox.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(156, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 13);
            this.label17.TabIndex = 18;
            this.label17.Text = "Έως:";
            // 
            // monthlyOilProductionTabPage
            // 
            this.monthlyOilProductionTabPage.Controls.Add(this.pictureBox1);
            this.monthlyOilProductionTabPage.Controls.Add(this.monthlyOilProductionMonthPickBox);
            this.monthlyOilProductionTabPage.Controls.Add(this.label3);
            this.monthlyOilProductionTabPage.Controls.Add(this.monthlyOilProductionPeriodStartDtPick);
            this.monthlyOilProductionTabPage.Controls.Add(this.label2);
            this.monthlyOilProductionTabPage.Controls.Add(this.monthlyOilProductionMonthDtPick);
            this.monthlyOilProductionTabPage.Key = "MonthlyOilProduction";
            this.monthlyOilProductionTabPage.Location = new System.Drawing.Point(0, 20);
            this.monthlyOilProductionTabPage.Name = "monthlyOilProductionTabPage";
            this.monthlyOilProductionTabPage.Size = new System.Drawing.Size(313, 180);
            this.monthlyOilProductionTabPage.TabStop = true;
            this.monthlyOilProductionTabPage.Text = "MonthlyOilProduction";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::OlivePress.Properties.Resources.Info16x;
            this.pictureBox1.Location = new System.Drawing.Point(292, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            superTipSettings1.HeaderText = "Μήνας Έναρξης Περιόδου";
            superTipSettings1.ImageListProvider = null;
            superTipSettings1.Text = "Επιλέξτε τον μήνα τον οποίο ξεκινάει η ελαιοκομική περίοδος.\r\nΟ μήνας έναρξης περιόδου μπορεί να είναι ίδιος ή προγενέστερος του μήνα δήλωσης.";
            this.superTip.SetSuperTip(this.pictureBox1, superTipSettings1);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // monthlyOilProductionMonthPickBox
            // 
            this.monthlyOilProductionMonthPickBox.Image = global::OlivePress.Properties.Resources.Info16x;
            this.monthlyOilProductionMonthPickBox.Location = new System.Drawing.Point(292, 32);
            this.monthlyOilProductionMonthPickBox.Name = "monthlyOilProductionMonthPickBox";
            this.monthlyOilProductionMonthPickBox.Size = new System.Drawing.Size(16, 16);
            this.monthlyOilProductionMonthPickBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            superTipSettings2.HeaderText = "Μήνας Δήλωσης";
            superTipSettings2.ImageListProvider = null;
            superTipSettings2.Text = "Επιλέξτε τον μήνα για τον οποίο θέλετε να εκτυπωθεί η μηνιαία δήλωση παραγωγής ελαιολάδου.\r\nΟ μήνας δήλωσης δεν μπορεί να είναι νωρίτερα από το μήνα έναρξης περιόδου.";
            this.superTip.SetSuperTip(this.monthlyOilProductionMonthPickBox, superTipSettings2);
            this.monthlyOilProductionMonthPickBox.TabIndex = 4;
            this.monthlyOilProductionMonthPickBox.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(139, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Μήνας Έναρξης Περιόδου:";
            // 
            // monthlyOilProductionPeriodStartDtPick
            // 
            this.monthlyOilProductionPeriodStartDtPick.CustomFormat = "MMMM yyyy";
            this.monthlyOilProductionPeriodStartDtPick.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.monthlyOilProductionPeriodStartDtPick.Location = new System.Drawing.Point(150, 4);
            this.monthlyOilProductionPeriodStartDtPick.Name = "monthlyOilProductionPeriodStartDtPick";
            this.monthlyOilProductionPeriodStartDtPick.ShowUpDown = true;
            this.monthlyOilProductionPeriodStartDtPick.Size = new System.Drawing.Size(136, 20);
            this.monthlyOilProductionPeriodStartDtPick.TabIndex = 0;
            this.monthlyOilProductionPeriodStartDtPick.ValueChanged += new System.EventHandler(this.monthlyOilProductionDtPicks_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Μήνας Δήλωσης:";
            // 
            // monthlyOilProductionMonthDtPick
            // 
            this.monthlyOilProductionMonthDtPick.CustomFormat = "MMMM yyyy";
            this.monthlyOilProductionMonthDtPick.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.monthlyOilProductionMonthDtPick.Location = new System.Drawing.Point(150, 30);
            this.monthlyOilProductionMonthDtPick.Name = "monthlyOilProductionMonthDtPick";
            this.monthlyOilProductionMonthDtPick.ShowUpDown = true;
            this.monthlyOilProductionMonthDtPick.Size = new System.Drawing.Size(136, 20);
            this.monthlyOilProductionMonthDtPick.TabIndex = 1;
            this.monthlyOilProductionMonthDtPick.ValueChanged += new System.EventHandler(this.monthlyOilProductionDtPicks_ValueChanged);
            // 
            // exportPdfBtn
            // 
            this.exportPdfBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exportPdfBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.exportPdfBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.exportPdfBtn.Image = ((System.Drawing.Image)(resources.GetObject("exportPdfBtn.Image")));
            this.exportPdfBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exportPdfBtn.Location = new System.Drawing.Point(344, 81);
            this.exportPdfBtn.Name = "exportPdfBtn";
            this.exportPdfBtn.Size = new System.Drawing.Size(177, 28);
            this.exportPdfBtn.TabIndex = 2;
            this.exportPdfBtn.Text = "     Εξαγωγή PDF";
            this.exportPdfBtn.UseVisualStyleBackColor = true;
            this.exportPdfBtn.Click += new System.EventHandler(this.exportPdfBtn_Click);
            // 
            // superTip
            // 
            this.superTip.AutoPopDelay = 5000;
            this.superTip.ImageList = null;
            this.superTip.InitialDelay = 300;
            this.superTip.ShowAlways = true;
            // 
            // ReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(533, 249);
            this.Controls.Add(this.exportPdfBtn);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.printBtn);
            this.Controls.Add(this.previewBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Εκτύπωση";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportsForm_FormClosing);
            this.Shown += new System.EventHandler(this.ReportsForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.optionsTab)).EndInit();
            this.optionsTab.ResumeLayout(false);
            this.contactTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.contactsTabPage.ResumeLayout(false);
            this.contactsTabPage.PerformLayout();
            this.recordTabPage.ResumeLayout(false);
            this.recordTabPage.PerformLayout();
            this.recordsTabPage.ResumeLayout(false);
            this.recordsTabPage.PerformLayout();
            this.totalAmountsTabPage.ResumeLayout(false);
            this.totalAmountsTabPage.PerformLayout();
            this.contactsRecordStatusTabPage.ResumeLayout(false);
            this.contactsRecordStatusTabPage.PerformLayout();
            this.expensesTabPage.ResumeLayout(false);
            this.expensesTabPage.PerformLayout();
            this.monthlyOilProductionTabPage.ResumeLayout(false);
            this.monthlyOilProductionTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthlyOilProductionMonthPickBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button previewBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button printBtn;
        private System.Windows.Forms.Button button2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.UI.Tab.UITab optionsTab;
        private Janus.Windows.UI.Tab.UITabPage contactTabPage;
        private System.Windows.Forms.CheckBox showContactExpensesMonthlyGroupChkBox;
        private System.Windows.Forms.CheckBox showContactExpensesYearlyGroupChkBox;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.CalendarCombo.CalendarCombo contactRecordsToDateDtPick;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.CalendarCombo.CalendarCombo contactRecordsFromDateDtPick;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.UI.Tab.UITabPage contactsTabPage;
        private System.Windows.Forms.ComboBox contactsSortCmbBox;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.UI.Tab.UITabPage recordsTabPage;
        private System.Windows.Forms.CheckBox showRecordsDailyGroupChkBox;
        private Janus.Windows.CalendarCombo.CalendarCombo recordsFromDateDtPick;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox showRecordsMonthlyGroupChkBox;
        private Janus.Windows.CalendarCombo.CalendarCombo recordsToDateDtPick;
        private System.Windows.Forms.CheckBox showRecordsYearlyGroupChkBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox showRecordsDetailsChkBox;
        private Janus.Windows.UI.Tab.UITabPage totalAmountsTabPage;
        private Janus.Windows.CalendarCombo.CalendarCombo totalAmountsFromDateDtPick;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.CalendarCombo.CalendarCombo totalAmountsToDateDtPick;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.UI.Tab.UITabPage contactsRecordStatusTabPage;
        private System.Windows.Forms.ComboBox contactsRecordStatusReportSortCmbBox;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.CalendarCombo.CalendarCombo contactsRecordStatusFromDateDtPick;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.CalendarCombo.CalendarCombo contactsRecordStatusToDateDtPick;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.UI.Tab.UITabPage recordTabPage;
        private Janus.Windows.EditControls.UIComboBox recordDocumentTypeCmbBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button exportPdfBtn;
        private Janus.Windows.UI.Tab.UITabPage expensesTabPage;
        private System.Windows.Forms.CheckBox showExpensesDetailsChkBox;
        private System.Windows.Forms.CheckBox showExpensesDailyGroupChkBox;
        private Janus.Windows.CalendarCombo.CalendarCombo expensesFromDateDtPick;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox showExpensesMonthlyGroupChkBox;
        private Janus.Windows.CalendarCombo.CalendarCombo expensesToDateDtPick;
        private System.Windows.Forms.CheckBox showExpensesYearlyGroupChkBox;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.UI.Tab.UITabPage monthlyOilProductionTabPage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker monthlyOilProductionMonthDtPick;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker monthlyOilProductionPeriodStartDtPick;
        private System.Windows.Forms.PictureBox monthlyOilProductionMonthPickBox;
        private Janus.Windows.Common.JanusSuperTip superTip;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox bypassRecordReportPrintDialogChkBox;
    }
}
