using System;
using System.Windows.Forms;

namespace VeldeTo
{
    public partial class AddEmploee : Form
    {
        /// <summary>
        /// Raised by MainForm around its own SetItemCheckState calls, so those changes run no
        /// handler logic.
        /// </summary>
        public bool is_checking = false;
        /// <summary>
        /// MainForm resets it before an edit.
        /// </summary>
        public bool is_edited = false;
        /// <summary>
        /// Ids of the linked rows at the start of an edit; -1 when there is none.
        /// </summary>
        public int dolznhostId = -1;
        public int departmentId = -1;
        public int operatorId = -1;
        /// <summary>
        /// Names selected at the start of an edit.
        /// </summary>
        public string dolzhnost_prev = string.Empty;
        public string department_prev = string.Empty;
        public string operator_prev = string.Empty;

        public AddEmploee()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The two items are one choice: checking one unchecks the other, and a click on the
        /// checked item leaves it checked. An employee (item 1) always works, so the working combo
        /// is set to item 0 and locked; a candidate unlocks it.
        /// </summary>
        private void candidateOrEmploeecheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (is_checking)
            {
                return;
            }
            if (e.NewValue != CheckState.Checked)
            {
                e.NewValue = CheckState.Checked;
                return;
            }
            is_checking = true;
            candidateOrEmploeecheckedListBox.SetItemCheckState(1 - e.Index, CheckState.Unchecked);
            is_checking = false;
            if (e.Index == 1)
            {
                workingComboBox.SelectedIndex = 0;
                workingComboBox.Enabled = false;
            }
            else
            {
                workingComboBox.Enabled = true;
            }
        }

        /// <summary>
        /// OK is enabled only while every combo that saveEmploeeRow reads by SelectedIndex has a
        /// selection. The operator combo is optional.
        /// </summary>
        private void checkButtonStateTimer_Tick(object sender, EventArgs e)
        {
            okButton.Enabled = dolzhnostComboBox.SelectedIndex != -1
                && departmentComboBox.SelectedIndex != -1
                && sexComboBox.SelectedIndex != -1
                && childComboBox.SelectedIndex != -1
                && workingComboBox.SelectedIndex != -1
                && familyStateComboBox.SelectedIndex != -1;
        }
    }
}
