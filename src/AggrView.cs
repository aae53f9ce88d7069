using System;
using System.Windows.Forms;

namespace VeldeTo
{
    /// <summary>
    /// Modal picker of aggregated reports. MainForm fills the five-column grid with report names
    /// and reads name after ShowDialog; it stays empty when nothing was picked.
    /// </summary>
    public partial class AggrView : Form
    {
        public string name = string.Empty;

        public AggrView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A click on a cell holding a name picks that report and closes the dialog. The padding
        /// cells of the last row are empty and are ignored.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            object value = dataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (value == null || value.ToString() == string.Empty)
            {
                return;
            }
            name = value.ToString();
            this.DialogResult = DialogResult.OK;
        }
    }
}
