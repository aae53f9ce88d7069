/*
 * Base class for the MainForm tests. The constructor deletes db.db and starts a 50 ms timer that
 * answers the topmost modal window from a reply queue, or cancels it when the queue is empty, and
 * records the window's text. It then opens a fresh MainForm and seeds one department and one
 * position. Tests call handlers by name through reflection with Click or Raise, create records
 * with Add and Fill, and read results back with Grid, Names and Text. Dispose releases every
 * MainForm started, along with its child dialogs, and deletes db.db again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VeldeTo.Tests
{
    // Each test starts MainForm as Program.Main does (shown, so Load runs) and drives its handlers
    // as a click would; modal message boxes and dialogs are answered from a timer.
    public abstract class MainFormHarness : IDisposable
    {
        /// <summary>
        /// Used for every field and handler lookup here. Because Instance is set without Static,
        /// static members are not found.
        /// </summary>
        protected const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        // MainForm reads and writes db.db at this path (MainForm_Load, MainForm_FormClosing).
        protected static readonly string Db = Application.ExecutablePath.Remove(Application.ExecutablePath.LastIndexOf("\\") + 1) + "db.db";
        /// <summary>
        /// Ready-made replies for the queue. Each one sets the modal form's DialogResult, which
        /// closes a window opened with ShowDialog.
        /// </summary>
        protected static readonly Action<Form> Yes = f => f.DialogResult = DialogResult.Yes, Ok = f => f.DialogResult = DialogResult.OK;

        /// <summary>
        /// Answers for the next modal windows, used one per tick in order. Raise asserts that the
        /// queue is empty afterwards, so an expected dialog that never opened fails the test.
        /// </summary>
        protected readonly Queue<Action<Form>> replies = new Queue<Action<Form>>();
        /// <summary>
        /// Texts of the modal windows seen since the last Raise. A message box is read through its
        /// msgbox_text field when it has one; any other window is read by its caption.
        /// </summary>
        protected readonly List<string> shown = new List<string>();
        /// <summary>
        /// The ticks run on the UI thread while a handler's modal window pumps messages. This is
        /// how windows opened inside a synchronous Invoke still get answered.
        /// </summary>
        protected readonly Timer answerer = new Timer { Interval = 50 };
        /// <summary>
        /// Holds every MainForm created, so Dispose also releases one that a test replaced by
        /// calling Start again.
        /// </summary>
        protected readonly List<MainForm> started = new List<MainForm>();
        protected MainForm form;
        protected SolnelioDB db;

        protected MainFormHarness()
        {
            // Removes a leftover db.db so that MainForm_Load sees no data from an earlier test.
            File.Delete(Db);
            answerer.Tick += (s, e) =>
            {
                // Takes the most recently opened visible modal form. The InvokeRequired check
                // skips forms owned by another thread.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.InvokeRequired);
                if (modal == null)
                    return;
                FieldInfo text = modal.GetType().GetField("msgbox_text", All);
                shown.Add(text != null ? (string)text.GetValue(modal) : modal.Text);
                // An unexpected window is cancelled, so it cannot block the test, but its text
                // still lands in shown.
                if (replies.Count > 0)
                    replies.Dequeue()(modal);
                else
                    modal.DialogResult = DialogResult.Cancel;
            };
            answerer.Start();
            // The timer is already running here, so a modal window opened while the form loads is
            // answered.
            Start();
            // Seeded after Start because db is only assigned there. These rows give the department
            // and position combos an item, which lets Fill select index 0.
            SolnelioDB.DepartmentRow department = db.Department.NewDepartmentRow();
            department.name = "Отдел продаж";
            db.Department.AddDepartmentRow(department);
            SolnelioDB.DolzhnostRow dolzhnost = db.Dolzhnost.NewDolzhnostRow();
            dolzhnost.name = "Менеджер";
            db.Dolzhnost.AddDolzhnostRow(dolzhnost);
        }

        public virtual void Dispose()
        {
            foreach (MainForm f in started)
            {
                // Child dialogs held in MainForm fields are disposed explicitly. The
                // null-conditional skips dialogs that were never created.
                foreach (string sub in new[] { "add_emploee_form", "reports_form", "settings_form", "init_form", "aggr_report" })
                    ((Form)Field(f, sub))?.Dispose();
                f.Dispose();
            }
            answerer.Dispose();
            File.Delete(Db);
        }

        protected void Start()
        {
            form = new MainForm();
            started.Add(form);
            // Show returns at once but still raises Load, so the test keeps control of the thread.
            form.Show();
            db = form.solnelioDB;
        }

        /// <summary>
        /// Reads an instance field by name, public or private. A name with no such field makes
        /// GetField return null, so the GetValue call throws.
        /// </summary>
        protected static object Field(object o, string name) => o.GetType().GetField(name, All).GetValue(o);
        protected T Get<T>(string name) => (T)Field(form, name);
        protected DataGridView Grid(string name) => Get<DataGridView>(name);
        protected string Text(string label) => Get<Label>(label).Text;

        // Runs a handler of MainForm, answering the modal windows it opens in order; returns the
        // texts of the modal windows shown. A handler's error box (handleException) fails the test.
        protected List<string> Click(string handler, params Action<Form>[] answers) => Raise(handler, EventArgs.Empty, answers);

        protected List<string> Raise(string handler, EventArgs args, params Action<Form>[] answers)
        {
            shown.Clear();
            foreach (Action<Form> answer in answers)
                replies.Enqueue(answer);
            // The handler receives a null sender. Invoke runs synchronously, and any modal window
            // it opens is answered by timer ticks pumped by that window's own loop.
            typeof(MainForm).GetMethod(handler, All).Invoke(form, new object[] { null, args });
            // The window texts are joined into the failure message so that a failure shows which
            // windows appeared.
            Assert.True(replies.Count == 0, string.Join(" | ", shown));
            Assert.False(shown.Any(m => m.Contains("Exception")), string.Join(" | ", shown));
            return new List<string>(shown);
        }

        // The add/edit dialog filled in as a user does it, then OK.
        protected static Action<Form> Fill(string familyName, string comment = "") => f =>
        {
            AddEmploee a = (AddEmploee)f;
            a.familyNameTextBox.Text = familyName;
            a.nameTextBox.Text = "Олег";
            a.secondNameTextBox.Text = "Сергеевич";
            // Checking item 0 is what stores 'к' as candidateOrEmploee, as
            // AddsRecordsThroughTheDialog asserts.
            a.candidateOrEmploeecheckedListBox.SetItemChecked(0, true);
            a.commentTextBox.Text = comment;
            foreach (ComboBox c in new[] { a.dolzhnostComboBox, a.departmentComboBox, a.sexComboBox, a.workingComboBox, a.familyStateComboBox, a.childComboBox })
                c.SelectedIndex = 0;
            // Setting DialogResult closes the dialog just as pressing OK would.
            a.DialogResult = DialogResult.OK;
        };

        protected SolnelioDB.EmploeesRow Add(string familyName)
        {
            Click("button1_Click", Fill(familyName));
            // Single throws when the family name is not unique, so tests give each record a
            // distinct name.
            return db.Emploees.Single(r => r.familyName == familyName);
        }

        protected void Select(DataGridView grid, SolnelioDB.EmploeesRow row)
        {
            // Makes the grid row bound to the given data row current, through its column 1. If the
            // row is filtered out of the grid, the current cell is left unchanged.
            foreach (DataGridViewRow r in grid.Rows)
                if (((DataRowView)r.DataBoundItem).Row == row)
                    grid.CurrentCell = r.Cells[1];
        }

        // A click on a column header through the grid's own mouse handling, which under Mono
        // raises ColumnHeaderMouseClick and no CellClick.
        protected static void ClickHeader(DataGridView grid, int column)
        {
            // Row -1 is the header. The centre of its rectangle is the point that gets clicked.
            Rectangle cell = grid.GetCellDisplayRectangle(column, -1, false);
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Down, up and click are raised in the same order a real click produces them.
            foreach (string on in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(on, All).Invoke(grid, new object[] { click });
        }

        /// <summary>
        /// Family names in displayed order, so assertions see the grid's filter and sort as well as
        /// its contents.
        /// </summary>
        protected static string[] Names(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => ((SolnelioDB.EmploeesRow)((DataRowView)r.DataBoundItem).Row).familyName).ToArray();
    }
}
