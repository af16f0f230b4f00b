/*
 * Shows a print document in a preview control, with a toolbar for printing, zooming and moving
 * between pages. The form hooks the document's print events to count its pages each time the
 * document is laid out, and it refreshes the page label after every run. Printing temporarily
 * swaps back the controller the document had when the form was built. Closing the form removes its
 * handlers and restores that controller.
 */
using OlivePress.Properties;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace OlivePress
{
    /// <summary>
    /// Print preview of a report document, with print, zoom, page and close commands.
    /// </summary>
    public class PrintPreviewForm : Form
    {
        private PrintDocument document;
        private PrintController printController;
        private PrintPreviewControl previewControl = new PrintPreviewControl();
        private ToolStripComboBox zoomCmbBox = new ToolStripComboBox();
        private ToolStripLabel pageLbl = new ToolStripLabel();
        /// <summary>
        /// Number of pages counted in the latest layout run; it stays zero until the preview has
        /// rendered once.
        /// </summary>
        private int pageCount;

        public PrintPreviewForm(PrintDocument document)
        {
            this.document = document;
            // Mono's preview control leaves its own controller on the document; printing needs the first one.
            this.printController = document.PrintController;
            this.Text = "Προεπισκόπηση εκτύπωσης";
            this.ShowInTaskbar = false;

            this.zoomCmbBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.zoomCmbBox.Items.AddRange(new object[] { "Αυτόματο", "50%", "75%", "100%", "150%", "200%" });
            this.zoomCmbBox.SelectedIndex = 0;
            // The handler is attached after index 0 is set, so the initial selection does not
            // trigger a zoom change.
            this.zoomCmbBox.SelectedIndexChanged += new EventHandler(this.zoomCmbBox_SelectedIndexChanged);

            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.AddRange(new ToolStripItem[] {
                new ToolStripButton("Εκτύπωση", null, this.printBtn_Click), new ToolStripSeparator(),
                new ToolStripLabel("Μεγέθυνση:"), this.zoomCmbBox, new ToolStripSeparator(),
                new ToolStripButton("◄", null, this.pageBtn_Click) { Tag = -1, ToolTipText = "Προηγούμενη σελίδα" }, this.pageLbl,
                new ToolStripButton("►", null, this.pageBtn_Click) { Tag = 1, ToolTipText = "Επόμενη σελίδα" }, new ToolStripSeparator(),
                new ToolStripButton("Κλείσιμο", null, this.closeBtn_Click) });

            // The pages are counted each time the preview (or a print) lays the document out.
            this.document.BeginPrint += new PrintEventHandler(this.document_BeginPrint);
            this.document.PrintPage += new PrintPageEventHandler(this.document_PrintPage);
            this.document.EndPrint += new PrintEventHandler(this.document_EndPrint);

            this.previewControl.Dock = DockStyle.Fill;
            this.previewControl.UseAntiAlias = true;
            this.previewControl.Document = document;
            this.Controls.Add(this.previewControl);
            // Added after the Fill control, so it is docked first and the preview takes only the
            // space left below it.
            this.Controls.Add(toolStrip);
            this.FormClosed += new FormClosedEventHandler(this.PrintPreviewForm_FormClosed);
        }

        private void ShowPage()
        {
            // StartPage is zero-based, so with StartPage 2 and five pages the label reads page 3
            // of 5.
            this.pageLbl.Text = "Σελίδα " + (this.previewControl.StartPage + 1) + " από " + this.pageCount;
        }

        private void document_BeginPrint(object sender, PrintEventArgs e)
        {
            // Reset on every run, because both the preview and a real print raise these events and
            // recount the pages.
            this.pageCount = 0;
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            this.pageCount++;
        }

        private void document_EndPrint(object sender, PrintEventArgs e)
        {
            ShowPage();
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The preview's controller is kept so the preview can be restored after the
                // document has gone to the printer.
                PrintController previewController = this.document.PrintController;
                this.document.PrintController = this.printController;
                this.document.Print();
                this.document.PrintController = previewController;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The user gets only the general message, while the exception itself is recorded.
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void zoomCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first item fits the page to the window, the others are percentages.
            if (this.zoomCmbBox.SelectedIndex == 0)
            {
                this.previewControl.AutoZoom = true;
            }
            else
            {
                // For "150%", trimming the sign leaves "150", giving a zoom of 1.5; setting Zoom
                // also turns AutoZoom off.
                this.previewControl.Zoom = int.Parse(this.zoomCmbBox.Text.TrimEnd('%')) / 100.0;
            }
        }

        private void pageBtn_Click(object sender, EventArgs e)
        {
            // The Tag gives the step of -1 or +1. The result is clamped between the first and the
            // last counted page; with a pageCount of 0, Min gives -1 and Max raises it to 0.
            this.previewControl.StartPage = Math.Max(0, Math.Min(this.pageCount - 1, this.previewControl.StartPage + (int)((ToolStripItem)sender).Tag));
            ShowPage();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PrintPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The report keeps one document for every report, so the handlers are taken off again.
            this.document.BeginPrint -= new PrintEventHandler(this.document_BeginPrint);
            this.document.PrintPage -= new PrintPageEventHandler(this.document_PrintPage);
            this.document.EndPrint -= new PrintEventHandler(this.document_EndPrint);
            // Leaves the document with the controller it had before the form wrapped it.
            this.document.PrintController = this.printController;
        }
    }
}
