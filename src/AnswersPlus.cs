using System;
using System.Windows.Forms;

namespace VeldeTo
{
    /// <summary>
    /// Modeless prompt shown while the user picks, in the grid, the record that receives the
    /// answers of the checked records. MainForm's timers poll DialogResult; closing with the title
    /// bar leaves it None.
    /// </summary>
    public partial class AnswersPlus : Form
    {
        public AnswersPlus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A modeless form does not close when DialogResult is set, so both buttons close it
        /// themselves.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
