/*
 * Edits the company logo image, the formatted company text and two report-printing preferences,
 * all shown in one dialog. The image and the rich text are bound through settingsBindingSource to
 * the Settings row of the shared Data.DataSet. The two preferences are read from and written to
 * Properties.Settings.Default by hand. The checkbox and the radio buttons decide which group boxes
 * can be edited. Nothing is stored until OK pushes the control values into the row, commits it and
 * calls Data.SaveAllData. Any other way of closing the form cancels the pending row edit.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Management;

namespace OlivePress
{
    public class CompanyLogoForm : Form
    {
        #region Form Controls

        private System.ComponentModel.IContainer components;
        private GroupBox logoGrpBox;
        private PictureBox photoPictureBox;
        private Button clearPhotoBtn;
        private Button setPhotoBtn;
        private Button setFontColorBtn;
        private Button setFontBtn;
        private RichTextBox reportDataTxtBox;
        private Button okBtn;
        private Button cancelBtn;
        private FontDialog fontDialog;
        private ColorDialog colorDialog;
        private OpenFileDialog openFileDialog;
        private BindingSource settingsBindingSource;
        private OlivePressDataSet olivePressDataSet;
        private GroupBox textGrpBox;
        private Label label3;
        private RadioButton printTextRad;
        private RadioButton printLogoRad;
        private Label label2;
        private CheckBox printCompanyDataOnReportsChkBox;

        #endregion Form Controls

        public CompanyLogoForm()
        {
            InitializeComponent();

            try
            {
                // Mono's binding cannot show an empty image column: an empty bitmap stands in for
                // it and is written back as empty.
                Binding imageBinding = photoPictureBox.DataBindings["Image"];
                // The Parse handler below compares by reference against this exact bitmap
                // instance, so only the placeholder is turned into DBNull and never a picture the
                // user chose.
                imageBinding.NullValue = new Bitmap(1, 1);
                imageBinding.Parse += (s, e) => { if (e.Value == imageBinding.NullValue) e.Value = DBNull.Value; };
                // Rebinds from the designer-created olivePressDataSet to Data.DataSet, so the
                // controls edit the same data that Data.SaveAllData is later asked to save.
                settingsBindingSource.DataSource = Data.DataSet;

                // The Rtf binding is added here, not in the designer, so the CompanyLogoText
                // column keeps the fonts and colours along with the text.
                reportDataTxtBox.DataBindings.Add("Rtf", settingsBindingSource, "CompanyLogoText");

                // Setting the radio buttons fires printLogoOrTextRad_CheckedChanged, which ignores
                // the checkbox, so the call below must come after these three lines to apply the
                // checkbox state.
                printCompanyDataOnReportsChkBox.Checked = Properties.Settings.Default.PrintCompanyDataOnReports;
                printLogoRad.Checked = Properties.Settings.Default.PrintLogoOnReports;
                printTextRad.Checked = !Properties.Settings.Default.PrintLogoOnReports;

                SetControlsVisibilityAccessibility();
            
            }
            catch (CaughtedException cExc)
            {
                // A CaughtedException only shows its own message, while other exceptions get the
                // general prefix and are also recorded.
                MessageBox.Show(cExc.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (Exception exc)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage +
                    exc.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(exc);
            }

        }

        private void CompanyLogoForm_Load(object sender, EventArgs e)
        {
        }

        private void setFontBtn_Click(object sender, EventArgs e)
        {
            // SelectionFont is null when the selection mixes fonts, and in that case the dialog
            // opens with whatever font it held last.
            if (reportDataTxtBox.SelectionFont != null)
                fontDialog.Font = new Font(reportDataTxtBox.SelectionFont.Name, reportDataTxtBox.SelectionFont.Size, reportDataTxtBox.SelectionFont.Style);
            
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                // Only name, size and style are carried over, so other font properties fall back
                // to their defaults.
                reportDataTxtBox.SelectionFont = new Font(fontDialog.Font.Name, fontDialog.Font.Size, fontDialog.Font.Style);
            }
        }

        private void setFontColorBtn_Click(object sender, EventArgs e)
        {
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                reportDataTxtBox.SelectionColor = colorDialog.Color;
            }
        }

        private void fontDialog_Apply(object sender, EventArgs e)
        {
            // Runs from the dialog's Apply button, which is enabled by ShowApply, so the user can
            // preview the font on the selection before pressing OK.
            reportDataTxtBox.SelectionFont = new Font(fontDialog.Font.Name, fontDialog.Font.Size, fontDialog.Font.Style);
        }

        private void setPhotoBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Read from a copy of the file, so the file itself is not kept open.
                    photoPictureBox.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(openFileDialog.FileName)));
                }
            }
            catch (Exception ex)
            {
                // An unreadable or non-image file lands here, and the current image stays as it
                // was.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void clearPhotoBtn_Click(object sender, EventArgs e)
        {
            // The cleared image reaches the row only when OK pushes the control values.
            photoPictureBox.Image = null;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // printTextRad is not stored, because it is always the opposite of printLogoRad.
                Properties.Settings.Default.PrintCompanyDataOnReports = printCompanyDataOnReportsChkBox.Checked;
                Properties.Settings.Default.PrintLogoOnReports = printLogoRad.Checked;

                // Pushes the pending Rtf and Image values from the controls into the row before
                // EndEdit commits it, so recent edits are saved (Mono's Validate() does nothing).
                ValidateChildren(ValidationConstraints.None);
                settingsBindingSource.EndEdit();

                // If saving throws, the form stays open with DialogResult unset, so the user can
                // retry or cancel.
                Data.SaveAllData();

                DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception exc)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage,
                    Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(exc);
            }
            finally
            {
                // Runs in finally, so the wait cursor is reset even when saving fails.
                Cursor.Current = Cursors.Default;
            }

        }

        private void CompanyLogoForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After OK the edit has already been ended, so this only discards uncommitted changes
            // when the form is closed any other way.
            settingsBindingSource.CancelEdit();
        }

        /// <summary>
        /// Both radio buttons share this handler, and it looks only at the radio state, so the
        /// checkbox rule is applied by SetControlsVisibilityAccessibility.
        /// </summary>
        private void printLogoOrTextRad_CheckedChanged(object sender, EventArgs e)
        {
            logoGrpBox.Enabled = printLogoRad.Checked;
            textGrpBox.Enabled = printTextRad.Checked;
        }

        private void printCompanyDataOnReportsChkBox_CheckedChanged(object sender, EventArgs e)
        {
            SetControlsVisibilityAccessibility();
        }

        /// <summary>
        /// With the checkbox unchecked, both radios and both group boxes are disabled. With it
        /// checked and Logo selected, only logoGrpBox of the two group boxes is enabled.
        /// </summary>
        private void SetControlsVisibilityAccessibility()
        {
            printLogoRad.Enabled = printCompanyDataOnReportsChkBox.Checked;
            printTextRad.Enabled = printCompanyDataOnReportsChkBox.Checked;

            logoGrpBox.Enabled = printLogoRad.Checked && printCompanyDataOnReportsChkBox.Checked;
            textGrpBox.Enabled = printTextRad.Checked && printCompanyDataOnReportsChkBox.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds settingsBindingSource, which is created with this container in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyLogoForm));
            this.logoGrpBox = new System.Windows.Forms.GroupBox();
            this.photoPictureBox = new System.Windows.Forms.PictureBox();
            this.settingsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.olivePressDataSet = new OlivePress.OlivePressDataSet();
            this.clearPhotoBtn = new System.Windows.Forms.Button();
            this.setPhotoBtn = new System.Windows.Forms.Button();
            this.setFontColorBtn = new System.Windows.Forms.Button();
            this.setFontBtn = new System.Windows.Forms.Button();
            this.reportDataTxtBox = new System.Windows.Forms.RichTextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.textGrpBox = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.printTextRad = new System.Windows.Forms.RadioButton();
            this.printLogoRad = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.printCompanyDataOnReportsChkBox = new System.Windows.Forms.CheckBox();
            this.logoGrpBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olivePressDataSet)).BeginInit();
            this.textGrpBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // logoGrpBox
            // 
            this.logoGrpBox.Controls.Add(this.photoPictureBox);
            this.logoGrpBox.Controls.Add(this.clearPhotoBtn);
            this.logoGrpBox.Controls.Add(this.setPhotoBtn);
            this.logoGrpBox.Location = new System.Drawing.Point(12, 92);
            this.logoGrpBox.Name = "logoGrpBox";
            this.logoGrpBox.Size = new System.Drawing.Size(760, 221);
            this.logoGrpBox.TabIndex = 4;
            this.logoGrpBox.TabStop = false;
            this.logoGrpBox.Text = "Λογότυπο";
            // 
            // photoPictureBox
            // 
            this.photoPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.photoPictureBox.DataBindings.Add(new System.Windows.Forms.Binding("Image", this.settingsBindingSource, "CompanyLogoImage", true));
            this.photoPictureBox.Location = new System.Drawing.Point(6, 19);
            this.photoPictureBox.Name = "photoPictureBox";
            this.photoPictureBox.Size = new System.Drawing.Size(748, 167);
            this.photoPictureBox.TabIndex = 24;
            this.photoPictureBox.TabStop = false;
            // 
            // settingsBindingSource
            // 
            this.settingsBindingSource.DataMember = "Settings";
            this.settingsBindingSource.DataSource = this.olivePressDataSet;
            // 
            // olivePressDataSet
            // 
            this.olivePressDataSet.DataSetName = "OlivePressDataSet";
            this.olivePressDataSet.Locale = new System.Globalization.CultureInfo("");
            this.olivePressDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // clearPhotoBtn
            // 
            this.clearPhotoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.clearPhotoBtn.Location = new System.Drawing.Point(87, 192);
            this.clearPhotoBtn.Name = "clearPhotoBtn";
            this.clearPhotoBtn.Size = new System.Drawing.Size(75, 23);
            this.clearPhotoBtn.TabIndex = 1;
            this.clearPhotoBtn.Text = "Καθάρισμα";
            this.clearPhotoBtn.UseCompatibleTextRendering = true;
            this.clearPhotoBtn.UseVisualStyleBackColor = true;
            this.clearPhotoBtn.Click += new System.EventHandler(this.clearPhotoBtn_Click);
            // 
            // setPhotoBtn
            // 
            this.setPhotoBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setPhotoBtn.Location = new System.Drawing.Point(6, 192);
            this.setPhotoBtn.Name = "setPhotoBtn";
            this.setPhotoBtn.Size = new System.Drawing.Size(75, 23);
            this.setPhotoBtn.TabIndex = 0;
            this.setPhotoBtn.Text = "Επιλογή";
            this.setPhotoBtn.UseCompatibleTextRendering = true;
            this.setPhotoBtn.UseVisualStyleBackColor = true;
            this.setPhotoBtn.Click += new System.EventHandler(this.setPhotoBtn_Click);
            // 
            // setFontColorBtn
            // 
            this.setFontColorBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setFontColorBtn.AutoSize = true;
            this.setFontColorBtn.Image = ((System.Drawing.Image)(resources.GetObject("setFontColorBtn.Image")));
            this.setFontColorBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.setFontColorBtn.Location = new System.Drawing.Point(112, 169);
            this.setFontColorBtn.Name = "setFontColorBtn";
            this.setFontColorBtn.Size = new System.Drawing.Size(100, 24);
            this.setFontColorBtn.TabIndex = 2;
            this.setFontColorBtn.Text = "Χρώμα";
            this.setFontColorBtn.UseCompatibleTextRendering = true;
            this.setFontColorBtn.UseVisualStyleBackColor = true;
            this.setFontColorBtn.Click += new System.EventHandler(this.setFontColorBtn_Click);
            // 
            // setFontBtn
            // 
            this.setFontBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.setFontBtn.AutoSize = true;
            this.setFontBtn.Location = new System.Drawing.Point(6, 169);
            this.setFontBtn.Name = "setFontBtn";
            this.setFontBtn.Size = new System.Drawing.Size(100, 24);
            this.setFontBtn.TabIndex = 1;
            this.setFontBtn.Text = "Γραμματοσειρά";
            this.setFontBtn.UseCompatibleTextRendering = true;
            this.setFontBtn.UseVisualStyleBackColor = true;
            this.setFontBtn.Click += new System.EventHandler(this.setFontBtn_Click);
            // 
            // reportDataTxtBox
            // 
            this.reportDataTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportDataTxtBox.Location = new System.Drawing.Point(6, 19);
            this.reportDataTxtBox.MaxLength = 1000;
            this.reportDataTxtBox.Name = "reportDataTxtBox";
            this.reportDataTxtBox.Size = new System.Drawing.Size(748, 144);
            this.reportDataTxtBox.TabIndex = 0;
            this.reportDataTxtBox.Text = "";
            this.reportDataTxtBox.WordWrap = false;
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(616, 547);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 6;
            this.okBtn.Text = "Ok";
            this.okBtn.UseCompatibleTextRendering = true;
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(697, 547);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 7;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseCompatibleTextRendering = true;
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // fontDialog
            // 
            this.fontDialog.ShowApply = true;
            this.fontDialog.Apply += new System.EventHandler(this.fontDialog_Apply);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Εικόνες|*.gif;*.jpg;*.png;*.bmp|JPG αρχεία|*.jpg|PNG αρχεία|*.png|BMP αρχεία|*.bmp" +
                "|GIF αρχεία|*.gif";
            this.openFileDialog.Title = "Επιλογή Αρχείου";
            // 
            // textGrpBox
            // 
            this.textGrpBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textGrpBox.Controls.Add(this.reportDataTxtBox);
            this.textGrpBox.Controls.Add(this.setFontBtn);
            this.textGrpBox.Controls.Add(this.setFontColorBtn);
            this.textGrpBox.Location = new System.Drawing.Point(12, 337);
            this.textGrpBox.Name = "textGrpBox";
            this.textGrpBox.Size = new System.Drawing.Size(760, 199);
            this.textGrpBox.TabIndex = 5;
            this.textGrpBox.TabStop = false;
            this.textGrpBox.Text = "Κείμενο";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(737, 25);
            this.label3.TabIndex = 14;
            this.label3.Text = "Καταγράψτε το λογότυπο και τα στοιχεία της επιχείρησης τα οποία θέλετε να εμφανίζο" +
                "νται στις εκτυπώσεις.";
            // 
            // printTextRad
            // 
            this.printTextRad.AutoSize = true;
            this.printTextRad.Location = new System.Drawing.Point(203, 65);
            this.printTextRad.Name = "printTextRad";
            this.printTextRad.Size = new System.Drawing.Size(64, 17);
            this.printTextRad.TabIndex = 3;
            this.printTextRad.Text = "Κείμενο";
            this.printTextRad.UseVisualStyleBackColor = true;
            this.printTextRad.CheckedChanged += new System.EventHandler(this.printLogoOrTextRad_CheckedChanged);
            // 
            // printLogoRad
            // 
            this.printLogoRad.AutoSize = true;
            this.printLogoRad.Checked = true;
            this.printLogoRad.Location = new System.Drawing.Point(123, 65);
            this.printLogoRad.Name = "printLogoRad";
            this.printLogoRad.Size = new System.Drawing.Size(74, 17);
            this.printLogoRad.TabIndex = 2;
            this.printLogoRad.TabStop = true;
            this.printLogoRad.Text = "Λογότυπο";
            this.printLogoRad.UseVisualStyleBackColor = true;
            this.printLogoRad.CheckedChanged += new System.EventHandler(this.printLogoOrTextRad_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "Να εκτυπώνεται το:";
            // 
            // printCompanyDataOnReportsChkBox
            // 
            this.printCompanyDataOnReportsChkBox.AutoSize = true;
            this.printCompanyDataOnReportsChkBox.Location = new System.Drawing.Point(12, 37);
            this.printCompanyDataOnReportsChkBox.Name = "printCompanyDataOnReportsChkBox";
            this.printCompanyDataOnReportsChkBox.Size = new System.Drawing.Size(347, 18);
            this.printCompanyDataOnReportsChkBox.TabIndex = 1;
            this.printCompanyDataOnReportsChkBox.Text = "Να γίνεται εκτύπωση των παρακάτω στοιχείων στις εκτυπώσεις.";
            this.printCompanyDataOnReportsChkBox.UseCompatibleTextRendering = true;
            this.printCompanyDataOnReportsChkBox.UseVisualStyleBackColor = true;
            this.printCompanyDataOnReportsChkBox.CheckedChanged += new System.EventHandler(this.printCompanyDataOnReportsChkBox_CheckedChanged);
            // 
            // CompanyLogoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(784, 582);
            this.Controls.Add(this.printCompanyDataOnReportsChkBox);
            this.Controls.Add(this.printTextRad);
            this.Controls.Add(this.printLogoRad);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textGrpBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.logoGrpBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyLogoForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Λογότυπο Επιχείρησης";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CompanyLogoForm_FormClosing);
            this.Load += new System.EventHandler(this.CompanyLogoForm_Load);
            this.logoGrpBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.photoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olivePressDataSet)).EndInit();
            this.textGrpBox.ResumeLayout(false);
            this.textGrpBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code
    }
}
