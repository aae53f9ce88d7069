using System;
using System.Windows.Forms;

namespace VeldeTo
{
    /// <summary>
    /// Progress of the PDF export. AggrReport shows it with ShowDialog on its own thread and moves
    /// save_pdf_progress through 0, 50 and 100 while it exports.
    /// </summary>
    public partial class SavePDFProgress : Form
    {
        public static int save_pdf_progress;

        public SavePDFProgress()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the shared value and closes the dialog at 100, which ends the progress thread.
        /// </summary>
        private void progressTimer_Tick(object sender, EventArgs e)
        {
            progressBar.Value = save_pdf_progress;
            if (save_pdf_progress >= 100)
            {
                progressTimer.Enabled = false;
                this.Close();
            }
        }
    }
}
