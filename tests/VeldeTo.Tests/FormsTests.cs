using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VeldeTo.Tests
{
    public class FormsTests
    {
        // Runs one step per tick while a modal dialog is up; after the last step it closes the dialog,
        // so a dialog that ignores the steps fails the test instead of hanging it.
        static Timer Drive(Form form, params Action[] steps)
        {
            int i = 0;
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => { if (i < steps.Length) steps[i++](); else { timer.Stop(); form.Close(); } };
            timer.Start();
            return timer;
        }

        [Fact]
        public void AddEmploeeOkStaysOffUntilEveryComboIsChosen()
        {
            AddEmploee form = new AddEmploee();
            form.dolzhnostComboBox.Items.Add("менеджер");
            form.departmentComboBox.Items.Add("отдел продаж");
            Button ok = (Button)form.Controls["okButton"];
            bool enabled_without_family_state = true;
            // MainForm switches the timer on before ShowDialog (initAddEmploee).
            form.checkButtonStateTimer.Enabled = true;
            Timer driver = Drive(form,
                () => { form.dolzhnostComboBox.SelectedIndex = 0; form.departmentComboBox.SelectedIndex = 0; form.sexComboBox.SelectedIndex = 0; form.childComboBox.SelectedIndex = 0; form.workingComboBox.SelectedIndex = 0; ok.PerformClick(); },
                () => { enabled_without_family_state = ok.Enabled; form.familyStateComboBox.SelectedIndex = 0; },
                () => ok.PerformClick());
            DialogResult result = form.ShowDialog();
            driver.Dispose();
            Assert.False(enabled_without_family_state);
            Assert.Equal(DialogResult.OK, result);
        }

        [Fact]
        public void CandidateAndEmploeeAreOneChoiceAndEmploeeLocksWorking()
        {
            AddEmploee form = new AddEmploee();
            CheckedListBox list = form.candidateOrEmploeecheckedListBox;
            list.SetItemCheckState(0, CheckState.Checked);
            list.SetItemCheckState(1, CheckState.Checked);
            Assert.False(list.GetItemChecked(0));
            Assert.Equal(0, form.workingComboBox.SelectedIndex);
            Assert.False(form.workingComboBox.Enabled);
            // A click on the checked item keeps it checked.
            list.SetItemCheckState(1, CheckState.Unchecked);
            Assert.True(list.GetItemChecked(1));
            list.SetItemCheckState(0, CheckState.Checked);
            Assert.False(list.GetItemChecked(1));
            Assert.True(form.workingComboBox.Enabled);
            // MainForm's own changes under is_checking run no handler logic.
            form.is_checking = true;
            list.SetItemCheckState(1, CheckState.Checked);
            form.is_checking = false;
            Assert.True(list.GetItemChecked(0));
            Assert.True(form.workingComboBox.Enabled);
        }

        static void ClickCell(DataGridView grid, int column, int row)
        {
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        [Fact]
        public void AggrViewTakesTheClickedNameAndIgnoresEmptyCells()
        {
            AggrView view = new AggrView();
            // Filled as MainForm's agrShowButton_Click does: padding cells hold string.Empty.
            view.dataGridView.Rows.Add("01.12.2025", "01.11.2025_2", string.Empty, string.Empty, string.Empty);
            Timer driver = Drive(view, () => ClickCell(view.dataGridView, 2, 0), () => ClickCell(view.dataGridView, 1, 0));
            DialogResult result = view.ShowDialog();
            driver.Dispose();
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("01.11.2025_2", view.name);
        }

        // OK with a built-in motivator: the box says so, the entry goes back and the dialog stays
        // open for a correction; OK then closes it.
        [Fact]
        public void ClientModuleSettingsOkRefusesABuiltInMotivatorAndStaysOpen()
        {
            ClientModuleSettings form = new ClientModuleSettings();
            Button ok = (Button)form.Controls["okButton"];
            Form box = null;
            bool open_after_refusal = false;
            string reverted = null;
            // Mono fires no tick of a timer whose tick is still running, so the box is answered
            // by a timer of its own.
            Timer answerer = new Timer { Interval = 100 };
            answerer.Tick += (s, e) => box = box ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != form);
            answerer.Tick += (s, e) => { if (box != null && box.Visible) box.DialogResult = DialogResult.OK; };
            answerer.Start();
            Timer driver = Drive(form,
                () => { form.semanTextBox1.Text = "деньги"; ok.PerformClick(); },
                () => { open_after_refusal = form.Visible; reverted = form.semanTextBox1.Text; form.semanTextBox1.Text = "Клиенты"; ok.PerformClick(); });
            DialogResult result = form.ShowDialog();
            driver.Dispose();
            answerer.Dispose();
            Assert.NotNull(box);
            Assert.True(open_after_refusal);
            Assert.Equal(string.Empty, reverted);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Клиенты", form.semanTextBox1.Text);
        }

        [Fact]
        public void SavePDFProgressClosesItselfAt100()
        {
            SavePDFProgress.save_pdf_progress = 0;
            SavePDFProgress form = new SavePDFProgress();
            bool open_at_50 = false;
            bool open_after_100 = false;
            Timer driver = Drive(form,
                () => SavePDFProgress.save_pdf_progress = 50,
                () => { open_at_50 = form.Visible; SavePDFProgress.save_pdf_progress = 100; },
                () => open_after_100 = true);
            form.ShowDialog();
            driver.Dispose();
            Assert.True(open_at_50);
            Assert.False(open_after_100);
        }
    }
}
