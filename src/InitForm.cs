using System;
using System.Windows.Forms;

namespace VeldeTo
{
    /// <summary>
    /// Splash shown while MainForm loads its data; MainForm_Load sets the progress bar's Maximum
    /// to the data file length and hides the form when loading is done.
    /// </summary>
    public partial class InitForm : Form
    {
        public InitForm()
        {
            InitializeComponent();
        }
    }
}
