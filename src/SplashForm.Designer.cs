using System.Drawing;
using System.Windows.Forms;

namespace OlivePress
{
    partial class SplashForm
    {
        private Label titleLbl, versionLbl, loadingLbl;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.titleLbl = new Label();
            this.versionLbl = new Label();
            this.loadingLbl = new Label();
            this.SuspendLayout();
            // titleLbl
            this.titleLbl.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold);
            this.titleLbl.ForeColor = Color.DarkOliveGreen;
            this.titleLbl.Location = new Point(12, 50);
            this.titleLbl.Name = "titleLbl";
            this.titleLbl.Size = new Size(376, 40);
            this.titleLbl.TextAlign = ContentAlignment.MiddleCenter;
            // versionLbl
            this.versionLbl.Location = new Point(12, 95);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new Size(376, 20);
            this.versionLbl.TextAlign = ContentAlignment.MiddleCenter;
            // loadingLbl
            this.loadingLbl.Location = new Point(12, 160);
            this.loadingLbl.Name = "loadingLbl";
            this.loadingLbl.Size = new Size(376, 20);
            this.loadingLbl.Text = "Φόρτωση...";
            this.loadingLbl.TextAlign = ContentAlignment.MiddleCenter;
            // SplashForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(400, 200);
            this.Controls.Add(this.titleLbl);
            this.Controls.Add(this.versionLbl);
            this.Controls.Add(this.loadingLbl);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "SplashForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion
    }
}
