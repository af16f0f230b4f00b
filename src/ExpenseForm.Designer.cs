namespace OlivePress
{
    partial class ExpenseForm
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
            this.contactCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.expenseDateCalCmb = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.documentNoTxtBox = new System.Windows.Forms.TextBox();
            this.amountTxtBox = new System.Windows.Forms.TextBox();
            this.fpaTxtBox = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.Text = "Πελάτης:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 20);
            this.label2.Text = "Ημερομηνία:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(150, 20);
            this.label3.Text = "Αρ. Παραστατικού:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 20);
            this.label4.Text = "Ποσό (€):";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 20);
            this.label5.Text = "Φ.Π.Α. (€):";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contactCmbBox
            // 
            this.contactCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.contactCmbBox.Location = new System.Drawing.Point(170, 13);
            this.contactCmbBox.Name = "contactCmbBox";
            this.contactCmbBox.Size = new System.Drawing.Size(260, 20);
            this.contactCmbBox.TabIndex = 0;
            // 
            // expenseDateCalCmb
            // 
            this.expenseDateCalCmb.Location = new System.Drawing.Point(170, 40);
            this.expenseDateCalCmb.Name = "expenseDateCalCmb";
            this.expenseDateCalCmb.Size = new System.Drawing.Size(260, 20);
            this.expenseDateCalCmb.TabIndex = 1;
            // 
            // documentNoTxtBox
            // 
            this.documentNoTxtBox.Location = new System.Drawing.Point(170, 67);
            this.documentNoTxtBox.Name = "documentNoTxtBox";
            this.documentNoTxtBox.Size = new System.Drawing.Size(260, 20);
            this.documentNoTxtBox.TabIndex = 2;
            // 
            // amountTxtBox
            // 
            this.amountTxtBox.Location = new System.Drawing.Point(170, 94);
            this.amountTxtBox.Name = "amountTxtBox";
            this.amountTxtBox.Size = new System.Drawing.Size(120, 20);
            this.amountTxtBox.TabIndex = 3;
            this.amountTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fpaTxtBox
            // 
            this.fpaTxtBox.Location = new System.Drawing.Point(170, 121);
            this.fpaTxtBox.Name = "fpaTxtBox";
            this.fpaTxtBox.Size = new System.Drawing.Size(120, 20);
            this.fpaTxtBox.TabIndex = 4;
            this.fpaTxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(274, 158);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 5;
            this.okBtn.Text = "Ok";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(355, 158);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 6;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ExpenseForm
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(442, 193);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.contactCmbBox);
            this.Controls.Add(this.expenseDateCalCmb);
            this.Controls.Add(this.documentNoTxtBox);
            this.Controls.Add(this.amountTxtBox);
            this.Controls.Add(this.fpaTxtBox);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExpenseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Νέο Έξοδο";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExpenseForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIComboBox contactCmbBox;
        private Janus.Windows.CalendarCombo.CalendarCombo expenseDateCalCmb;
        private System.Windows.Forms.TextBox documentNoTxtBox;
        private System.Windows.Forms.TextBox amountTxtBox;
        private System.Windows.Forms.TextBox fpaTxtBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
