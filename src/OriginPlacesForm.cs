/*
 * Dialog for editing the olive origin places held in the application-wide Data.DataSet, shown in a
 * Janus grid. The constructor binds the grid to that shared table and restores the saved window
 * size and, unless a one-time reset is pending, the saved grid layout. Rows being added or updated
 * go through ValidateGridRecord, which can cancel them. A place can be deleted only when it is the
 * single selected record and no Records rows point to it, and the deletion is saved at once. OK
 * saves through Data.SaveAllData, and every close ends in FormClosing, which stores the size and
 * calls RejectChanges on the whole data set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using OlivePress.Globals;
using Janus.Windows.GridEX;
using OlivePress.Properties;
using Application = OlivePress.Globals.Application;


namespace OlivePress
{
    public class OriginPlacesForm : Form
    {
        public OriginPlacesForm()
        {
            InitializeComponent();       
            try
            {
                // Replaces the designer's private OlivePressDataSet as the data source, so grid
                // edits land in the shared data set that Data.SaveAllData writes.
                originPlacesBindingSource.DataSource = Data.DataSet.OriginPlaces;
                this.Size = Settings.Default.OriginPlacesFormSize;
                // One-time flag: it is cleared before the reset, so only this opening drops the
                // layout that LoadComponentSettings restored in InitializeComponent, and later
                // openings keep their saved layout.
                if (Application.ResetOriginPlacesGrid)
                {
                    Application.ResetOriginPlacesGrid = false;
                    originPlacesGrid.ResetComponentSettings();
                }
            }
            catch (Exception ex)
            {
                // A failure here is reported and recorded, but the form still opens.
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void OriginPlacesForm_Load(object sender, EventArgs e)
        {
        }

        private void deleteOriginPlaceBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show(Resources.DeleteDataConfirmation, Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Taking SelectedItems[0] is enough because the selection handler enables this
                    // button only when exactly one record row is selected.
                    originPlacesGrid.SelectedItems[0].GetRow().Delete();
                    // The deletion is saved at once instead of waiting for OK.
                    Data.SaveAllData();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void originPlacesGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Starts disabled and is enabled only when every check below passes, so group rows,
            // the new-row line and multiple selections leave delete unavailable.
            deleteOriginPlaceBtn.Enabled = false;
            if (originPlacesGrid.SelectedItems.Count == 1 && originPlacesGrid.SelectedItems[0].GetRow().RowType == RowType.Record)
            {
                // Goes from the grid row to its DataRowView and then to the typed row, so the
                // row's child relation can be read.
                OlivePressDataSet.OriginPlacesRow row = (originPlacesGrid.SelectedItems[0].GetRow().DataRow as DataRowView).Row as OlivePressDataSet.OriginPlacesRow;
                // A place with dependent Records rows cannot be deleted. For example, a place used
                // by 3 records gives a length of 3 and the button stays disabled.
                if (row.GetRecordsRows().Length == 0)
                {
                    deleteOriginPlaceBtn.Enabled = true;
                }
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The save runs before DialogResult is set, so a failed save shows the error and
                // leaves the dialog open.
                Data.SaveAllData();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void OriginPlacesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Saves the size only in the Normal state, so a maximized or minimized window does
                // not overwrite the stored size.
                if (this.WindowState == FormWindowState.Normal)
                {
                    Settings.Default.OriginPlacesFormSize = this.Size;
                }
                // Rolls back every pending change in the whole data set, not only this table. This
                // is how Cancel, Escape and the close box throw away edits.
                Data.DataSet.RejectChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OriginPlacesForm_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview lets the form see Escape before the grid, and the grid's
                // AcceptsEscape is false. Escape then triggers RejectChanges here and again in
                // FormClosing.
                if (e.KeyCode == Keys.Escape)
                {
                    Data.DataSet.RejectChanges();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage + ex.Message, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void originPlacesGrid_AddingRecord(object sender, CancelEventArgs e)
        {
            try
            {
                // Checks the row at position -1, the row being added, instead of the current row
                // that the update handler checks.
                if (!ValidateGridRecord(originPlacesGrid.GetRow(-1)))
                {
                    // Cancelling stops the grid from committing the row, so the user stays on it
                    // to correct it.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage + ex.Message, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void originPlacesGrid_UpdatingRecord(object sender, CancelEventArgs e)
        {
            try
            {
                if (!ValidateGridRecord(originPlacesGrid.GetRow()))
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage + ex.Message, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Returns false after showing a message for the first rule that fails. PlaceName text must
        /// not equal the empty string, though whitespace passes. Factor may be blank (null or
        /// DBNull), but if set it must be at least 0, so "-0.5" fails and "0" passes. Factor text
        /// is parsed with double.Parse under the current culture; a parse error reaches the calling
        /// handler's catch.
        /// </summary>
        private bool ValidateGridRecord(GridEXRow gridRow)
        {
            //Elengxos gia keno onoma perioxis
            if (gridRow.Cells["PlaceName"].Text == "")
            {
                MessageBox.Show(Resources.OriginPlaceEmptyNameNotAllowedMessage, Application.AssemblyTitle);
                return false;
            }
            //Elengxos gia arnitiko syntelesti
            if (gridRow.Cells["Factor"].Value != null && gridRow.Cells["Factor"].Value != DBNull.Value && double.Parse(gridRow.Cells["Factor"].Value.ToString()) < 0)
            {
                MessageBox.Show(Resources.InvalidOriginPlaceFactorMessage, Application.AssemblyTitle);
                return false;
            }
            return true;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.GridEX.GridEX originPlacesGrid;
        private OlivePressDataSet olivePressDataSet;
        private System.Windows.Forms.BindingSource originPlacesBindingSource;
        private System.Windows.Forms.Button deleteOriginPlaceBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Built by the designer. The grid saves its layout under the key "OriginPlacesGrid", and
        /// LoadComponentSettings runs before EndInit, so a saved layout is applied before the
        /// constructor can reset it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout originPlacesGrid_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OriginPlacesForm));
            this.originPlacesGrid = new Janus.Windows.GridEX.GridEX();
            this.originPlacesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.olivePressDataSet = new OlivePressDataSet();
            this.deleteOriginPlaceBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.originPlacesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.originPlacesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olivePressDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // originPlacesGrid
            // 
            this.originPlacesGrid.AcceptsEscape = false;
            this.originPlacesGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.originPlacesGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.originPlacesGrid.AutoEdit = true;
            this.originPlacesGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.originPlacesGrid.BuiltInTextsData = "<LocalizableData ID=\"LocalizableStrings\" Collection=\"true\"><GroupByBoxInfo>Σύρετε μια στήλη εδώ για να ταξινομήσετε κατά αυτή τη στήλη.</GroupByBoxInfo></LocalizableData>";
            this.originPlacesGrid.DataSource = this.originPlacesBindingSource;
            originPlacesGrid_DesignTimeLayout.LayoutString = resources.GetString("originPlacesGrid_DesignTimeLayout.LayoutString");
            this.originPlacesGrid.DesignTimeLayout = originPlacesGrid_DesignTimeLayout;
            this.originPlacesGrid.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.originPlacesGrid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.originPlacesGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.originPlacesGrid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.originPlacesGrid.GroupByBoxVisible = false;
            this.originPlacesGrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.originPlacesGrid.Location = new System.Drawing.Point(12, 12);
            this.originPlacesGrid.Name = "originPlacesGrid";
            this.originPlacesGrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.originPlacesGrid.SaveSettings = true;
            this.originPlacesGrid.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.originPlacesGrid.SettingsKey = "OriginPlacesGrid";
            this.originPlacesGrid.Size = new System.Drawing.Size(558, 489);
            this.originPlacesGrid.TabIndex = 0;
            this.originPlacesGrid.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.originPlacesGrid.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.originPlacesGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.originPlacesGrid.UpdatingRecord += new System.ComponentModel.CancelEventHandler(this.originPlacesGrid_UpdatingRecord);
            this.originPlacesGrid.AddingRecord += new System.ComponentModel.CancelEventHandler(this.originPlacesGrid_AddingRecord);
            this.originPlacesGrid.SelectionChanged += new System.EventHandler(this.originPlacesGrid_SelectionChanged);
            // 
            // originPlacesBindingSource
            // 
            this.originPlacesBindingSource.DataMember = "OriginPlaces";
            this.originPlacesBindingSource.DataSource = this.olivePressDataSet;
            // 
            // olivePressDataSet
            // 
            this.olivePressDataSet.DataSetName = "OlivePressDataSet";
            this.olivePressDataSet.Locale = new System.Globalization.CultureInfo("");
            this.olivePressDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // deleteOriginPlaceBtn
            // 
            this.deleteOriginPlaceBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteOriginPlaceBtn.Location = new System.Drawing.Point(576, 12);
            this.deleteOriginPlaceBtn.Name = "deleteOriginPlaceBtn";
            this.deleteOriginPlaceBtn.Size = new System.Drawing.Size(75, 23);
            this.deleteOriginPlaceBtn.TabIndex = 2;
            this.deleteOriginPlaceBtn.Text = "Διαγραφή";
            this.deleteOriginPlaceBtn.UseVisualStyleBackColor = true;
            this.deleteOriginPlaceBtn.Click += new System.EventHandler(this.deleteOriginPlaceBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(576, 449);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 3;
            this.okBtn.Text = "Ok";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.Location = new System.Drawing.Point(576, 478);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 4;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // OriginPlacesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 513);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.deleteOriginPlaceBtn);
            this.Controls.Add(this.originPlacesGrid);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 500);
            this.Name = "OriginPlacesForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Περιοχές Προέλευσης Ελαιοκάρπου";
            this.Load += new System.EventHandler(this.OriginPlacesForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OriginPlacesForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OriginPlacesForm_KeyDown);
            ((System.Configuration.IPersistComponentSettings)(this.originPlacesGrid)).LoadComponentSettings();
            ((System.ComponentModel.ISupportInitialize)(this.originPlacesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.originPlacesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olivePressDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
