using System.Drawing;
using System.Windows.Forms;

namespace OlivePress
{
    partial class ChangeDatabaseForm
    {
        private Label infoLbl;
        private TextBox folderTxtBox;
        private Button browseBtn, okBtn, cancelBtn;
        private FolderBrowserDialog folderBrowserDialog;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.infoLbl = new Label();
            this.folderTxtBox = new TextBox();
            this.browseBtn = new Button();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.SuspendLayout();
            // infoLbl
            this.infoLbl.Location = new Point(9, 9);
            this.infoLbl.Name = "infoLbl";
            this.infoLbl.Size = new Size(469, 30);
            this.infoLbl.Text = "Επιλέξτε το φάκελο στον οποίο βρίσκεται το αρχείο της βάσης δεδομένων.";
            // folderTxtBox
            this.folderTxtBox.Location = new Point(12, 44);
            this.folderTxtBox.Name = "folderTxtBox";
            this.folderTxtBox.Size = new Size(380, 20);
            this.folderTxtBox.TabIndex = 0;
            // browseBtn
            this.browseBtn.Location = new Point(398, 42);
            this.browseBtn.Name = "browseBtn";
            this.browseBtn.Size = new Size(80, 23);
            this.browseBtn.TabIndex = 1;
            this.browseBtn.Text = "Αναζήτηση...";
            this.browseBtn.UseVisualStyleBackColor = true;
            this.browseBtn.Click += new System.EventHandler(this.browseBtn_Click);
            // okBtn
            this.okBtn.Location = new Point(322, 80);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "Ok";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // cancelBtn
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(403, 80);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // folderBrowserDialog
            this.folderBrowserDialog.Description = "Φάκελος της βάσης δεδομένων";
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // ChangeDatabaseForm
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(490, 115);
            this.Controls.Add(this.infoLbl);
            this.Controls.Add(this.folderTxtBox);
            this.Controls.Add(this.browseBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeDatabaseForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Βάση δεδομένων";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
