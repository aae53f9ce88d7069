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
    public class MainFormTests : MainFormHarness
    {
        [Fact]
        public void AddsRecordsThroughTheDialog()
        {
            Add("Иванов");
            Add("Петров");
            Assert.Equal(new[] { "Иванов", "Петров" }, Names(Grid("mainDataGridView")).OrderBy(n => n));
            SolnelioDB.EmploeesRow row = db.Emploees.Single(r => r.familyName == "Петров");
            Assert.Equal("Петров Олег Сергеевич", row.FIO);
            Assert.Equal("Отдел продаж", row.departmentString);
            Assert.Equal('к', row.candidateOrEmploee);
            Assert.Equal("2", Text("label12"));
        }

        [Fact]
        public void EditsTheSelectedRecord()
        {
            Add("Иванов");
            SolnelioDB.EmploeesRow row = Add("Петров");
            Select(Grid("mainDataGridView"), row);
            Click("button1_Click_1", f => { ((AddEmploee)f).familyNameTextBox.Text = "Сидоров"; f.DialogResult = DialogResult.OK; });
            Assert.Equal("Сидоров Олег Сергеевич", row.FIO);
            Assert.Equal(2, db.Emploees.Count);
        }

        [Fact]
        public void DeletesTheCheckedRecord()
        {
            Add("Иванов");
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
            Click("button3_Click", Yes);
            Assert.Equal(new[] { "Иванов" }, Names(Grid("mainDataGridView")));
            Assert.Equal(new[] { "Петров" }, Names(Grid("archiveDataGridView")));
            Assert.Equal("1", Text("label7"));
            Select(Grid("archiveDataGridView"), row);
            Click("repairButton_Click", Yes);
            Assert.False(row.isArchive);
            Assert.Empty(Names(Grid("archiveDataGridView")));
            Assert.Equal(2, Grid("mainDataGridView").Rows.Count);
        }

        [Fact]
        public void SearchesByTheStartOfTheFamilyNameOnEachTab()
        {
            foreach (SolnelioDB.EmploeesRow row in new[] { Add("Петров"), Add("Иванов") })
                row.isResearching = row.isProcessing = true;
            shown.Clear();
            // The last row is selected, so the found row sits where a shorter list has no row.
            foreach (string tab in new[] { "searchFIOMainTextBox:mainDataGridView", "searchTextBox:researchingDataGridView", "searchFIOProcessingTextBox:processingDataGridView" })
            {
                Select(Grid(tab.Split(':')[1]), db.Emploees[1]);
                Get<TextBox>(tab.Split(':')[0]).Text = "Пет";
                Assert.Equal(new[] { "Петров" }, Names(Grid(tab.Split(':')[1])));
            }
            foreach (SolnelioDB.EmploeesRow row in db.Emploees)
                row.isArchive = true;
            Select(Grid("archiveDataGridView"), db.Emploees[1]);
            Get<TextBox>("searchFIOArchiveTextBox").Text = "Пет";
            Assert.Equal(new[] { "Петров" }, Names(Grid("archiveDataGridView")));
            Assert.Empty(shown);
        }

        [Fact]
        public void ShowsOnlyTheCheckedThenTheHiddenRecords()
        {
            Add("Иванов");
            Add("Петров").isChecked = true;
            Click("stayButton_Click", Yes);
            Assert.Equal(new[] { "Петров" }, Names(Grid("mainDataGridView")));
            Click("showButton_Click", Yes);
            Assert.Equal(2, Grid("mainDataGridView").Rows.Count);
            Assert.Equal(new[] { "Скрытые записи отсутствуют!" }, Click("showButton_Click"));
        }

        [Fact]
        public void HeaderCheckBoxChecksAllAndCounts()
        {
            Add("Иванов");
            Add("Петров");
            Raise("mainDataGridView_CellClick", new DataGridViewCellEventArgs(0, -1));
            Assert.True(db.Emploees.All(r => r.isChecked));
            Assert.Equal("2", Text("label15"));
            Raise("mainDataGridView_CellClick", new DataGridViewCellEventArgs(0, -1));
            Assert.Equal("0", Text("label15"));
        }

        [Fact]
        public void SortsByTheFirstReportDate()
        {
            Add("Иванов").report1 = new DateTime(2021, 1, 1);
            Add("Петров").report1 = new DateTime(2020, 1, 1);
            Assert.Equal(new[] { "Иванов", "Петров" }, Names(Grid("mainDataGridView")));
            Raise("mainDataGridView_CellClick", new DataGridViewCellEventArgs(6, -1));
            Assert.Equal(new[] { "Петров", "Иванов" }, Names(Grid("mainDataGridView")));
            Raise("mainDataGridView_CellClick", new DataGridViewCellEventArgs(6, -1));
            Assert.Equal(new[] { "Иванов", "Петров" }, Names(Grid("mainDataGridView")));
        }

        [Fact]
        public void RevealsCodedNamesAndMasksThemOnLeavingTheTab()
        {
            SolnelioDB.EmploeesRow row = Add("Петров");
            row.isProcessing = true;
            row.test1Result = "1";
            row.fioCoded = "**********";
            Get<TabControl>("tabControl1").SelectedIndex = 2;
            Select(Grid("processingDataGridView"), row);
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
            Get<DateTimePicker>("dateTimePicker1").Value = new DateTime(2020, 5, 6);
            Assert.Equal(new[] { "Сменить дату исследования?" }, Click("button16_Click", Yes));
            Assert.Equal(new DateTime(2020, 5, 6), row.researchingDate.Date);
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
            Raise("mainDataGridView_CellClick", new DataGridViewCellEventArgs(6, 0), f =>
            {
                shown = (Reports)f;
                f.Controls.Find("testsReportAdditionTextBox", true)[0].Text = "Вывод";
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.EndsWith("/Отчет/" + row.FIO, shown.Text);
            Assert.Equal("Вывод", db.Reports[0].additionText);
            Assert.Equal("", row.testsReportAdditionText);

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

        [Fact]
        public void SettingsAddsRenamesAndRefusesToDeleteAUsedDepartment()
        {
            SolnelioDB.EmploeesRow row = Add("Петров");
            Click("settingsButton_Click", f =>
            {
                Settings settings = (Settings)f;
                DataGridView departments = settings.departmentDataGridView;
                // Mono's grid adds its new-entry row twice (the first time with no name, which the
                // table refuses), so the entry goes into the bound table as that row would put it.
                SolnelioDB.DepartmentRow added = db.Department.NewDepartmentRow();
                added.name = "Бухгалтерия";
                db.Department.AddDepartmentRow(added);
                DataGridViewRow used = departments.Rows.Cast<DataGridViewRow>().First(r => "Отдел продаж".Equals(r.Cells["name"].Value));
                departments.CurrentCell = used.Cells["name"];
                departments.BeginEdit(true);
                departments.EditingControl.Text = "Отдел кадров";
                departments.EndEdit();
                f.BeginInvoke(new Action(() =>
                {
                    ((Button)f.Controls.Find("departmentButton", true)[0]).PerformClick();
                    ((Button)f.Controls.Find("okButton", true)[0]).PerformClick();
                }));
            }, Ok, Yes);
            Assert.Contains("Значение не может быть удалено! Оно используется в базе!", shown);
            Assert.Equal("Отдел кадров", row.departmentString);
            Assert.Equal(new[] { "Бухгалтерия", "Отдел кадров" }, db.Department.Select(d => d.name).OrderBy(n => n));
            Assert.All(db.Department, d => Assert.Equal(DataRowState.Unchanged, d.RowState));
        }

        [Fact]
        public void PrintsTheMainAndArchiveListsPageByPage()
        {
            for (int i = 0; i < 65; i++)
            {
                SolnelioDB.EmploeesRow row = db.Emploees.NewEmploeesRow();
                row.familyName = row.FIO = "Сотрудник " + i;
                row.isArchive = i >= 60;
                row.isChecked = true;
                db.Emploees.AddEmploeesRow(row);
            }
            Assert.Equal(2, Print("button11_Click"));
            Get<TabControl>("tabControl1").SelectedIndex = 3; // the archive button's tab: a grid never shown prints blank cells
            Assert.Equal(1, Print("printArchiveButton_Click"));
        }

        // The button's own path prints the checked records to a PreviewPrintController, its
        // confirmation and printer dialog answered. Mono gives the landscape page portrait
        // PageBounds (827x1169), so 60 rows fill one sheet and a bit.
        int Print(string handler)
        {
            PreviewPrintController preview = new PreviewPrintController();
            Get<PrintDocument>("printDocument").PrintController = preview;
            Click(handler, Yes, Ok);
            return preview.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void SavesOnExitAndLoadsAtStart()
        {
            Add("Иванов");
            Add("Петров").isArchive = true;
            Assert.Equal(new[] { "Хотите выйти из программы?" }, Raise("MainForm_FormClosing", new FormClosingEventArgs(CloseReason.UserClosing, false), Yes));
            Start();
            Assert.Equal(new[] { "Иванов" }, Names(Grid("mainDataGridView")));
            Assert.Equal(new[] { "Петров" }, Names(Grid("archiveDataGridView")));
            Assert.Equal("Менеджер", db.Emploees[0].dolzhnostString);
        }
    }
}
