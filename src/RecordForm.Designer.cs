namespace OlivePress
{
    partial class RecordForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.dacoFactorLbl = new System.Windows.Forms.Label();
            this.dacoLbl = new System.Windows.Forms.Label();
            this.recordDateCalCmb = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.contactCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.originPlaceCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.wristNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.oilNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.sharpnessNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.oilCoreFactorNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.oilCoreNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.oilCorePriceNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.oilCoreFPANumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dacoFactorNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.dacoNumBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.cancelRecordBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Ημερομηνία:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Πελάτης:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Text = "Περιοχή προέλευσης:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 97);
            this.label4.Name = "label4";
            this.label4.Text = "Ελαιόκαρπος (κιλά):";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 124);
            this.label5.Name = "label5";
            this.label5.Text = "Ελαιόλαδο (κιλά):";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 151);
            this.label6.Name = "label6";
            this.label6.Text = "Οξύτητα:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 178);
            this.label7.Name = "label7";
            this.label7.Text = "Συντελεστής ελαιοπυρήνα:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 205);
            this.label8.Name = "label8";
            this.label8.Text = "Ελαιοπυρήνας (κιλά):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 232);
            this.label9.Name = "label9";
            this.label9.Text = "Αξία ελαιοπυρήνα:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 259);
            this.label10.Name = "label10";
            this.label10.Text = "Φ.Π.Α. ελαιοπυρήνα:";
            // 
            // dacoFactorLbl
            // 
            this.dacoFactorLbl.AutoSize = true;
            this.dacoFactorLbl.Location = new System.Drawing.Point(12, 286);
            this.dacoFactorLbl.Name = "dacoFactorLbl";
            this.dacoFactorLbl.Text = "Συντελεστής δακοκτονίας:";
            // 
            // dacoLbl
            // 
            this.dacoLbl.AutoSize = true;
            this.dacoLbl.Location = new System.Drawing.Point(12, 313);
            this.dacoLbl.Name = "dacoLbl";
            this.dacoLbl.Text = "Δακοκτονία:";
            // 
            // recordDateCalCmb
            // 
            this.recordDateCalCmb.Location = new System.Drawing.Point(180, 12);
            this.recordDateCalCmb.Name = "recordDateCalCmb";
            this.recordDateCalCmb.Size = new System.Drawing.Size(180, 20);
            this.recordDateCalCmb.TabIndex = 0;
            this.recordDateCalCmb.TodayButtonText = "Σήμερα";
            // 
            // contactCmbBox
            // 
            this.contactCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.contactCmbBox.Location = new System.Drawing.Point(180, 39);
            this.contactCmbBox.Name = "contactCmbBox";
            this.contactCmbBox.Size = new System.Drawing.Size(180, 20);
            this.contactCmbBox.TabIndex = 1;
            // 
            // originPlaceCmbBox
            // 
            this.originPlaceCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.originPlaceCmbBox.Location = new System.Drawing.Point(180, 66);
            this.originPlaceCmbBox.Name = "originPlaceCmbBox";
            this.originPlaceCmbBox.Size = new System.Drawing.Size(180, 20);
            this.originPlaceCmbBox.TabIndex = 2;
            this.originPlaceCmbBox.SelectedIndexChanged += new System.EventHandler(this.originPlaceCmbBox_SelectedIndexChanged);
            // 
            // wristNumBox
            // 
            this.wristNumBox.Location = new System.Drawing.Point(180, 93);
            this.wristNumBox.Name = "wristNumBox";
            this.wristNumBox.Size = new System.Drawing.Size(180, 20);
            this.wristNumBox.TabIndex = 3;
            this.wristNumBox.TextChanged += new System.EventHandler(this.ComputeValues);
            // 
            // oilNumBox
            // 
            this.oilNumBox.Location = new System.Drawing.Point(180, 120);
            this.oilNumBox.Name = "oilNumBox";
            this.oilNumBox.Size = new System.Drawing.Size(180, 20);
            this.oilNumBox.TabIndex = 4;
            this.oilNumBox.TextChanged += new System.EventHandler(this.ComputeValues);
            // 
            // sharpnessNumBox
            // 
            this.sharpnessNumBox.Location = new System.Drawing.Point(180, 147);
            this.sharpnessNumBox.Name = "sharpnessNumBox";
            this.sharpnessNumBox.Size = new System.Drawing.Size(180, 20);
            this.sharpnessNumBox.TabIndex = 5;
            // 
            // oilCoreFactorNumBox
            // 
            this.oilCoreFactorNumBox.Location = new System.Drawing.Point(180, 174);
            this.oilCoreFactorNumBox.Name = "oilCoreFactorNumBox";
            this.oilCoreFactorNumBox.Size = new System.Drawing.Size(180, 20);
            this.oilCoreFactorNumBox.TabIndex = 6;
            this.oilCoreFactorNumBox.TextChanged += new System.EventHandler(this.ComputeValues);
            // 
            // oilCoreNumBox
            // 
            this.oilCoreNumBox.Location = new System.Drawing.Point(180, 201);
            this.oilCoreNumBox.Name = "oilCoreNumBox";
            this.oilCoreNumBox.ReadOnly = true;
            this.oilCoreNumBox.Size = new System.Drawing.Size(180, 20);
            this.oilCoreNumBox.TabStop = false;
            // 
            // oilCorePriceNumBox
            // 
            this.oilCorePriceNumBox.Location = new System.Drawing.Point(180, 228);
            this.oilCorePriceNumBox.Name = "oilCorePriceNumBox";
            this.oilCorePriceNumBox.ReadOnly = true;
            this.oilCorePriceNumBox.Size = new System.Drawing.Size(180, 20);
            this.oilCorePriceNumBox.TabStop = false;
            // 
            // oilCoreFPANumBox
            // 
            this.oilCoreFPANumBox.Location = new System.Drawing.Point(180, 255);
            this.oilCoreFPANumBox.Name = "oilCoreFPANumBox";
            this.oilCoreFPANumBox.ReadOnly = true;
            this.oilCoreFPANumBox.Size = new System.Drawing.Size(180, 20);
            this.oilCoreFPANumBox.TabStop = false;
            // 
            // dacoFactorNumBox
            // 
            this.dacoFactorNumBox.Location = new System.Drawing.Point(180, 282);
            this.dacoFactorNumBox.Name = "dacoFactorNumBox";
            this.dacoFactorNumBox.Size = new System.Drawing.Size(180, 20);
            this.dacoFactorNumBox.TabIndex = 7;
            this.dacoFactorNumBox.TextChanged += new System.EventHandler(this.ComputeValues);
            // 
            // dacoNumBox
            // 
            this.dacoNumBox.Location = new System.Drawing.Point(180, 309);
            this.dacoNumBox.Name = "dacoNumBox";
            this.dacoNumBox.ReadOnly = true;
            this.dacoNumBox.Size = new System.Drawing.Size(180, 20);
            this.dacoNumBox.TabStop = false;
            // 
            // cancelRecordBtn
            // 
            this.cancelRecordBtn.Location = new System.Drawing.Point(12, 346);
            this.cancelRecordBtn.Name = "cancelRecordBtn";
            this.cancelRecordBtn.Size = new System.Drawing.Size(150, 23);
            this.cancelRecordBtn.TabIndex = 10;
            this.cancelRecordBtn.Text = "Ακύρωση Παραστατικού";
            this.cancelRecordBtn.UseVisualStyleBackColor = true;
            this.cancelRecordBtn.Click += new System.EventHandler(this.cancelRecordBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(204, 346);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 8;
            this.okBtn.Text = "Ok";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(285, 346);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 9;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // RecordForm
            // 
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(372, 381);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dacoFactorLbl);
            this.Controls.Add(this.dacoLbl);
            this.Controls.Add(this.recordDateCalCmb);
            this.Controls.Add(this.contactCmbBox);
            this.Controls.Add(this.originPlaceCmbBox);
            this.Controls.Add(this.wristNumBox);
            this.Controls.Add(this.oilNumBox);
            this.Controls.Add(this.sharpnessNumBox);
            this.Controls.Add(this.oilCoreFactorNumBox);
            this.Controls.Add(this.oilCoreNumBox);
            this.Controls.Add(this.oilCorePriceNumBox);
            this.Controls.Add(this.oilCoreFPANumBox);
            this.Controls.Add(this.dacoFactorNumBox);
            this.Controls.Add(this.dacoNumBox);
            this.Controls.Add(this.cancelRecordBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Έκδοση Παραστατικού";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label dacoFactorLbl;
        private System.Windows.Forms.Label dacoLbl;
        private Janus.Windows.CalendarCombo.CalendarCombo recordDateCalCmb;
        private Janus.Windows.EditControls.UIComboBox contactCmbBox;
        private Janus.Windows.EditControls.UIComboBox originPlaceCmbBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox wristNumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox oilNumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox sharpnessNumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox oilCoreFactorNumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox oilCoreNumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox oilCorePriceNumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox oilCoreFPANumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox dacoFactorNumBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox dacoNumBox;
        private System.Windows.Forms.Button cancelRecordBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
