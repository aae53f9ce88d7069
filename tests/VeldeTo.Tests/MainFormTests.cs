/*
 * Drives MainForm's features end to end on the harness: adding, editing, deleting, archiving and
 * restoring records, searching, hiding records, header clicks, coded names, research dates,
 * reports, the settings dialog, printing and saving on exit. Each test calls handlers by name and
 * queues answers for the boxes and dialogs they open. It then checks the dataset rows, the rows
 * bound to the grids and the counter labels. Local helpers type into grid cells, raise protected
 * Control events by reflection, and send printing to a preview controller so that pages can be
 * counted.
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
    /// <summary>
    /// xUnit creates a new instance for each test, so every test starts with an empty db.db and the
    /// two seeded lookup rows.
    /// </summary>
    public class MainFormTests : MainFormHarness
    {
        [Fact]
        public void AddsRecordsThroughTheDialog()
        {
            Add("Иванов");
            Add("Петров");
            // Sorted before comparing, so the grid's own row order does not matter to this check.
            Assert.Equal(new[] { "Иванов", "Петров" }, Names(Grid("mainDataGridView")).OrderBy(n => n));
            SolnelioDB.EmploeesRow row = db.Emploees.Single(r => r.familyName == "Петров");
            Assert.Equal("Петров Олег Сергеевич", row.FIO);
            Assert.Equal("Отдел продаж", row.departmentString);
            Assert.Equal('к', row.candidateOrEmploee);
            // The counter label follows the two additions.
            Assert.Equal("2", Text("label12"));
        }

        [Fact]
        public void EditsTheSelectedRecord()
        {
            Add("Иванов");
            SolnelioDB.EmploeesRow row = Add("Петров");
            Select(Grid("mainDataGridView"), row);
            // Only the family name is changed here, yet FIO is rebuilt from it.
            Click("button1_Click_1", f => { ((AddEmploee)f).familyNameTextBox.Text = "Сидоров"; f.DialogResult = DialogResult.OK; });
            Assert.Equal("Сидоров Олег Сергеевич", row.FIO);
            // The count is still two, so the edit did not add a record.
            Assert.Equal(2, db.Emploees.Count);
        }

        [Fact]
        public void DeletesTheCheckedRecord()
        {
            Add("Иванов");
            // Setting isChecked is what marks the row for deletion by button2_Click.
            Add("Петров").isChecked = true;
            Assert.Contains("Вы действительно хотите удалить выбранные записи? Все данные будут утеряны безвозвратно!", Click("button2_Click", Yes));
            Assert.Equal(new[] { "Иванов" }, Names(Grid("mainDataGridView")));
            Assert.Equal("1", Text("label12"));
        }

        [Fact]
        public void ArchivesAndRestoresARecord()
        {
            Add("Иванов");
            SolnelioDB.EmploeesRow row = Add("Петров");
            row.isChecked = true;
            // Archiving moves checked rows out of the main grid and into the archive grid. label7
            // then shows one archived record.
            Click("button3_Click", Yes);
            Assert.Equal(new[] { "Иванов" }, Names(Grid("mainDataGridView")));
            Assert.Equal(new[] { "Петров" }, Names(Grid("archiveDataGridView")));
            Assert.Equal("1", Text("label7"));
            // Restoring acts on the row selected in the archive grid.
            Select(Grid("archiveDataGridView"), row);
            Click("repairButton_Click", Yes);
            Assert.False(row.isArchive);
            Assert.Empty(Names(Grid("archiveDataGridView")));
            Assert.Equal(2, Grid("mainDataGridView").Rows.Count);
        }

        [Fact]
        public void SearchesByTheStartOfTheFamilyNameOnEachTab()
        {
            // Both flags are set so that each record also appears on the research and processing
            // tabs.
            foreach (SolnelioDB.EmploeesRow row in new[] { Add("Петров"), Add("Иванов") })
                row.isResearching = row.isProcessing = true;
            // Cleared so that the final assertion sees only windows opened during the searches.
            shown.Clear();
            // The last row is selected, so the found row sits where a shorter list has no row.
            foreach (string tab in new[] { "searchFIOMainTextBox:mainDataGridView", "searchTextBox:researchingDataGridView", "searchFIOProcessingTextBox:processingDataGridView" })
            {
                Select(Grid(tab.Split(':')[1]), db.Emploees[1]);
                // Assigning Text raises TextChanged, which filters the grid. No handler is called
                // by name here.
                Get<TextBox>(tab.Split(':')[0]).Text = "Пет";
                Assert.Equal(new[] { "Петров" }, Names(Grid(tab.Split(':')[1])));
            }
            // Every record is archived so that the archive grid holds both names to search.
            foreach (SolnelioDB.EmploeesRow row in db.Emploees)
                row.isArchive = true;
            Select(Grid("archiveDataGridView"), db.Emploees[1]);
            Get<TextBox>("searchFIOArchiveTextBox").Text = "Пет";
            Assert.Equal(new[] { "Петров" }, Names(Grid("archiveDataGridView")));
            // No message box opened during any search, and that includes an error box.
            Assert.Empty(shown);
        }

        [Fact]
        public void ShowsOnlyTheCheckedThenTheHiddenRecords()
        {
            Add("Иванов");
            Add("Петров").isChecked = true;
            // With Yes, stayButton keeps only the checked records in the list. showButton brings
            // the hidden ones back, and a second show with nothing hidden only gives its message.
            Click("stayButton_Click", Yes);
            Assert.Equal(new[] { "Петров" }, Names(Grid("mainDataGridView")));
            Click("showButton_Click", Yes);
            Assert.Equal(2, Grid("mainDataGridView").Rows.Count);
            Assert.Equal(new[] { "Скрытые записи отсутствуют!" }, Click("showButton_Click"));
        }

        // On each tab one click on the check-all header checks the listed records and counts
        // them, a second unchecks them; one click on the date header orders by date, a second
        // reverses the order (the lists start newest first).
        [Fact]
        public void HeaderClicksCheckAllAndSortByDate()
        {
            // One entry per tab, in tab order: the grid, its checked-count label, the date
            // column's index and the field that column shows.
            var tabs = new[] { ("mainDataGridView", "label15", 6, "report1"), ("researchingDataGridView", "label16", 7, "researchingDate"),
                ("processingDataGridView", "label18", 4, "researchingDate"), ("archiveDataGridView", "label20", 6, "report1") };
            // Eight records, two per tab, chosen by i / 2: 0 is main, 1 researching, 2 processing
            // and 3 archive. For example, i = 5 gives 2, so that record is on the processing tab
            // only.
            for (int i = 0; i < 8; i++)
            {
                SolnelioDB.EmploeesRow row = Add("Сотрудник " + i);
                row.isResearching = i / 2 == 1;
                row.isProcessing = i / 2 == 2;
                row.isArchive = i / 2 == 3;
                // i % 2 alternates between 2020 and 2021, so each tab holds one date of each and
                // the two sort orders differ.
                row.report1 = row.researchingDate = new DateTime(2020 + i % 2, 1, 1);
            }
            for (int tab = 0; tab < 4; tab++)
            {
                (string name, string counter, int column, string date) = tabs[tab];
                // The tab is selected first so that its grid is shown and its header has a display
                // rectangle to click.
                Get<TabControl>("tabControl1").SelectedIndex = tab;
                DataGridView grid = Grid(name);
                // Reads the date from the bound row instead of the cell text.
                Func<DateTime[]> dates = () => grid.Rows.Cast<DataGridViewRow>().Select(r => (DateTime)((DataRowView)r.DataBoundItem)[date]).ToArray();
                // Column 0 is the check-all header.
                ClickHeader(grid, 0);
                Assert.Equal(grid.Rows.Count.ToString(), Text(counter));
                ClickHeader(grid, 0);
                Assert.Equal("0", Text(counter));
                ClickHeader(grid, column);
                Assert.Equal(dates().OrderBy(d => d), dates());
                ClickHeader(grid, column);
                Assert.Equal(dates().OrderByDescending(d => d), dates());
            }
        }

        [Fact]
        public void RevealsCodedNamesAndMasksThemOnLeavingTheTab()
        {
            SolnelioDB.EmploeesRow row = Add("Петров");
            row.isProcessing = true;
            row.test1Result = "1";
            // A processing record with a test result and a masked name.
            row.fioCoded = "**********";
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            Select(Grid("processingDataGridView"), row);
            // button13 copies FIO into fioCoded for the selected row.
            Click("button13_Click");
            Assert.Equal(row.FIO, row.fioCoded);
            Get<TabControl>("tabControl1").SelectedIndex = 0;
            Assert.Equal("**********", row.fioCoded);
        }

        [Fact]
        public void ChangesTheResearchDate()
        {
            SolnelioDB.EmploeesRow row = Add("Петров");
            Select(Grid("mainDataGridView"), row);
            // The picker holds the new date, which the handler applies to the selected row after
            // Yes.
            Get<DateTimePicker>("dateTimePicker1").Value = new DateTime(2020, 5, 6);
            Assert.Equal(new[] { "Сменить дату исследования?" }, Click("button16_Click", Yes));
            Assert.Equal(new DateTime(2020, 5, 6), row.researchingDate.Date);
            // The string column is kept in step using the current culture's short date format.
            Assert.Equal(new DateTime(2020, 5, 6).ToShortDateString(), row.researchingDateString);
        }

        // A record with a stored report in slot 1, as finishing the processing leaves it.
        SolnelioDB.EmploeesRow Reported(string familyName)
        {
            SolnelioDB.EmploeesRow row = Add(familyName);
            row.report1 = new DateTime(2024, 2, 1);
            row.reportString1 = "01.02.2024";
            row.test2Result = "2\n0 1 2\n0 1 3\n\n";
            SolnelioDB.ReportsRow report = db.Reports.NewReportsRow();
            // The report is named by the report date string, an underscore and the record id, the
            // same form as the names AggrView's rows hold in FormsTests.
            report.name = row.reportString1 + "_" + row.id;
            report.test2Result = row.test2Result;
            report.researching_FIO = row.FIO;
            report.researching_dateBirth = row.dateBirth;
            db.Reports.AddReportsRow(report);
            return row;
        }

        [Fact]
        public void ShowsAStoredReportAndAProcessingRecordsReport()
        {
            SolnelioDB.EmploeesRow row = Reported("Петров");
            Reports shown = null;
            // Column 6 of row 0 is the report date cell, and clicking it opens the Reports dialog
            // for the stored report.
            Raise("mainDataGridView_CellClick", new DataGridViewCellEventArgs(6, 0), f =>
            {
                shown = (Reports)f;
                f.Controls.Find("testsReportAdditionTextBox", true)[0].Text = "Вывод";
                // Even with Cancel, the typed text ends up on the stored report and not on the
                // record.
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.EndsWith("/Отчет/" + row.FIO, shown.Text);
            Assert.Equal("Вывод", db.Reports[0].additionText);
            Assert.Equal("", row.testsReportAdditionText);

            // The processing tab's report button shows the masked name in the window title but
            // passes the real FIO in the dialog's fioCoded field.
            row.isProcessing = true;
            row.fioCoded = "**********";
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            Select(Grid("processingDataGridView"), row);
            Click("showReportButton_Click", f => f.DialogResult = DialogResult.Cancel);
            Assert.EndsWith("/Отчет/**********", shown.Text);
            Assert.Equal(row.FIO, shown.fioCoded);
        }

        [Fact]
        public void AggregationButtonIsNotInTheDemo()
        {
            Assert.Equal(new[] { "Данная операция недоступна в демо-версии программы!" }, Click("agregationButton_Click"));
        }

        // The Settings dialog as a user drives it under Mono: names typed into the grids' entry
        // rows, reopened to rename, delete and be refused (button, Delete key), then an edit
        // cancelled. A button the pointer was over when the dialog closed gets no MouseEnter on
        // the next open, and a delete button gets no MouseLeave while its refusal is open: only
        // MouseMove comes.
        [Fact]
        public void SettingsTakesTypedEntriesAndReopens()
        {
            SolnelioDB.EmploeesRow row = Add("Петров");
            string[] dialog = { "Настройка полей базы данных" };
            // On this first open the only modal window is the dialog itself, so shown holds just
            // its caption.
            Assert.Equal(dialog, Click("settingsButton_Click", Later(f =>
            {
                Settings settings = (Settings)f;
                Type(settings.departmentDataGridView, "Склад");
                Type(settings.departmentDataGridView, "Цех");
                Type(settings.operatorDataGridView, "Иванова");
                Press(f, "okButton");
            })));
            Assert.Equal(new[] { "Отдел продаж", "Склад", "Цех" }, db.Department.Select(d => d.name).OrderBy(n => n));
            Assert.Equal(new[] { "Иванова" }, db.Operator.Select(o => o.name));
            Click("settingsButton_Click", Later(f =>
            {
                DataGridView departments = ((Settings)f).departmentDataGridView;
                // Renames the department the record uses, and the record follows the new name.
                Type(departments, "Отдел кадров", "Отдел продаж");
                // Makes the named row current, matching on the value of its name cell.
                Action<string> current = name => departments.CurrentCell = departments.Rows.Cast<DataGridViewRow>().First(r => name.Equals(r.Cells["name"].Value)).Cells["name"];
                current("Склад");
                // Склад is used by no record, so the Delete key removes it without a message.
                Fire(departments, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                current("Отдел кадров");
                // Deleting the renamed department by button and then by the Delete key is refused
                // both times because the record uses it. That gives the two refusal boxes.
                Button delete = (Button)f.Controls.Find("departmentButton", true)[0];
                Fire(delete, "OnMouseEnter", EventArgs.Empty);
                delete.PerformClick();
                Fire(departments, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Fire(departments, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
                // цех differs from Цех only in case and is rejected as a duplicate, which is the
                // third box.
                Type(departments, "цех");
                Press(f, "okButton");
            }), Ok, Ok, Ok);
            string refused = "Значение не может быть удалено! Оно используется в базе!";
            Assert.Equal(dialog.Concat(new[] { refused, refused, "Вы ввели значение, которое уже имеется в списке! Изменение отменено." }), shown);
            Assert.Equal("Отдел кадров", row.departmentString);
            Assert.Equal(new[] { "Отдел кадров", "Цех" }, db.Department.Select(d => d.name).OrderBy(n => n));
            // Every department row is Unchanged after OK, so the dialog's changes were accepted
            // into the dataset.
            Assert.All(db.Department, d => Assert.Equal(DataRowState.Unchanged, d.RowState));
            // A rename reaches the record at once, and Cancel takes it back.
            string renamed = null;
            Assert.Equal(dialog, Click("settingsButton_Click", Later(f =>
            {
                DataGridView departments = ((Settings)f).departmentDataGridView;
                // Renames Цех to Склад and then Отдел кадров to Кадры.
                Type(departments, "Склад", "Цех");
                Type(departments, "Кадры", "Отдел кадров");
                // Captured while the dialog is still open, to show that the rename has already
                // reached the record.
                renamed = row.departmentString;
                Press(f, "cancelButton");
            })));
            Assert.Equal(new[] { "Отдел кадров", "Цех" }, db.Department.Select(d => d.name).OrderBy(n => n));
            Assert.Equal(new[] { "Кадры", "Отдел кадров" }, new[] { renamed, row.departmentString });
        }

        // Types into the grid's last row (the entry row), or over the row named `over`, as the grid
        // does it for a user: current cell, begin edit, the editing control's text, end edit.
        static void Type(DataGridView grid, string text, string over = null)
        {
            // Without over, the last row is used, which is the grid's entry row. With over, the
            // first row whose name cell equals it is used.
            DataGridViewRow row = over == null ? grid.Rows[grid.Rows.Count - 1] : grid.Rows.Cast<DataGridViewRow>().First(r => over.Equals(r.Cells["name"].Value));
            grid.CurrentCell = row.Cells["name"];
            // BeginEdit(true) selects all the text, so setting Text replaces the whole value.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        // Runs the dialog's part after the answering timer's tick, so that it answers the message
        // boxes the part opens.
        static Action<Form> Later(Action<Form> part) => f => f.BeginInvoke(new Action(() => part(f)));

        /// <summary>
        /// The lookup is on Control, but Invoke dispatches virtually, so overrides in the grid or
        /// button still run.
        /// </summary>
        static void Fire(Control control, string on, EventArgs e) => typeof(Control).GetMethod(on, All).Invoke(control, new object[] { e });

        // The pointer moves over the button (MouseMove only, see above) and clicks it. Should the
        // dialog not take the press for OK or Cancel, its save prompt is answered No (so that the
        // dialog closes) and stands in shown.
        void Press(Form f, string name)
        {
            Button button = (Button)f.Controls.Find(name, true)[0];
            Fire(button, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            // Queued before the click because the prompt, if any, opens inside PerformClick.
            replies.Enqueue(prompt => prompt.DialogResult = DialogResult.No);
            button.PerformClick();
            // A reply left unused is dropped so that Raise's empty-queue check passes when no
            // prompt appeared.
            replies.Clear();
        }

        [Fact]
        public void PrintsTheMainAndArchiveListsPageByPage()
        {
            // 65 checked records: 60 on the main list and 5 in the archive.
            for (int i = 0; i < 65; i++)
            {
                SolnelioDB.EmploeesRow row = db.Emploees.NewEmploeesRow();
                row.familyName = row.FIO = "Сотрудник " + i;
                row.isArchive = i >= 60;
                row.isChecked = true;
                db.Emploees.AddEmploeesRow(row);
            }
            // The 60 main rows take two pages at that page size, and the 5 archived rows take one.
            Assert.Equal(2, Print("button11_Click"));
            Get<TabControl>("tabControl1").SelectedIndex = 3; // the archive button's tab: a grid never shown prints blank cells
            Assert.Equal(1, Print("printArchiveButton_Click"));
        }

        // The button's own path prints the checked records to a PreviewPrintController, its
        // confirmation and printer dialog answered. Mono gives the landscape page portrait
        // PageBounds (827x1169), so 60 rows fill one sheet and a bit.
        int Print(string handler)
        {
            // The preview controller keeps rendered pages in memory instead of sending them to a
            // printer.
            PreviewPrintController preview = new PreviewPrintController();
            Get<PrintDocument>("printDocument").PrintController = preview;
            // Yes answers the confirmation and Ok answers the printer dialog.
            Click(handler, Yes, Ok);
            return preview.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void SavesOnExitAndLoadsAtStart()
        {
            Add("Иванов");
            Add("Петров").isArchive = true;
            // Closing with Yes saves to db.db. Start then opens a second MainForm that loads it.
            Assert.Equal(new[] { "Хотите выйти из программы?" }, Raise("MainForm_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false), Yes));
            Start();
            Assert.Equal(new[] { "Иванов" }, Names(Grid("mainDataGridView")));
            Assert.Equal(new[] { "Петров" }, Names(Grid("archiveDataGridView")));
            // The position name is restored along with the record.
            Assert.Equal("Менеджер", db.Emploees[0].dolzhnostString);
        }
    }
}
