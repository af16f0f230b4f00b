using System.Drawing;
using System.Windows.Forms;

namespace OlivePress
{
    partial class AboutForm
    {
        private Label titleLbl, versionLbl, copyrightLbl, companyLbl;
        private TextBox descriptionTxtBox;
        private Button okBtn;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.titleLbl = new Label();
            this.versionLbl = new Label();
            this.copyrightLbl = new Label();
            this.companyLbl = new Label();
            this.descriptionTxtBox = new TextBox();
            this.okBtn = new Button();
            this.SuspendLayout();
            // titleLbl
            this.titleLbl.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.titleLbl.Location = new Point(12, 12);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Size = new Size(376, 24);
            // versionLbl
            this.versionLbl.Location = new Point(12, 42);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new Size(376, 17);
            // copyrightLbl
            this.copyrightLbl.Location = new Point(12, 64);
            this.copyrightLbl.Name = "copyrightLbl";
            this.copyrightLbl.Size = new Size(376, 17);
            // companyLbl
            this.companyLbl.Location = new Point(12, 86);
            this.companyLbl.Name = "companyLbl";
            this.companyLbl.Size = new Size(376, 17);
            // descriptionTxtBox
            this.descriptionTxtBox.Location = new Point(12, 112);
            this.descriptionTxtBox.Multiline = true;
            this.descriptionTxtBox.Name = "descriptionTxtBox";
            this.descriptionTxtBox.ReadOnly = true;
            this.descriptionTxtBox.ScrollBars = ScrollBars.Vertical;
            this.descriptionTxtBox.Size = new Size(376, 90);
            this.descriptionTxtBox.TabStop = false;
            // okBtn
            this.okBtn.DialogResult = DialogResult.Cancel;
            this.okBtn.Location = new Point(313, 212);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.Text = "Ok";
            this.okBtn.UseVisualStyleBackColor = true;
            // AboutForm
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.okBtn;
            this.ClientSize = new Size(400, 247);
            this.Controls.Add(this.titleLbl);
            this.Controls.Add(this.versionLbl);
            this.Controls.Add(this.copyrightLbl);
            this.Controls.Add(this.companyLbl);
            this.Controls.Add(this.descriptionTxtBox);
            this.Controls.Add(this.okBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
