/*
 * Runs a record's lifecycle through MainForm's private methods, called by reflection on the
 * harness's form and data set. A record is put into research, a result file in code page 866 is
 * imported with loadClientModule, and saveReportsRow and addReport file the report. makeAggrReport
 * and the answers-plus timer then build on the stored reports. Call clears the captured message
 * texts before each call, so each assertion on shown sees only that call's dialogs. The helpers
 * build on one another in the order Researching, ResultFile, Imported, Finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VeldeTo.Tests
{
    // The code behind the demo buttons, called directly as the missing handlers would.
    public class DemoJobsTests : MainFormHarness
    {
        /// <summary>
        /// Result and module files are written and read in code page 866.
        /// </summary>
        static readonly Encoding Cp866 = Encoding.GetEncoding(866);

        object Call(string method, params object[] args)
        {
            shown.Clear();
            // Methods are found by name with the All flags, so private ones are reached; an
            // exception thrown inside one arrives wrapped in a TargetInvocationException.
            return typeof(MainForm).GetMethod(method, All).Invoke(form, args);
        }

        // A record as the missing research-start code leaves it: in research, status «Создан»,
        // with the researching_* snapshot.
        SolnelioDB.EmploeesRow Researching(string familyName)
        {
            SolnelioDB.EmploeesRow row = Add(familyName);
            // This status is what the import looks at: after a success it becomes «Получен», and
            // the same file is refused.
            row.isResearching = true;
            row.researchingStatus = "Создан";
            row.researching_FIO = row.FIO;
            row.researching_dateBirth = row.dateBirth;
            return row;
        }

        /// <summary>
        /// Thirty block lines, one per block of test 2, each choosing items 0, 1 and 2.
        /// </summary>
        static readonly string[] Test2 = Enumerable.Range(0, 30).Select(i => "0 1 2").ToArray();
        static readonly string[] Test3 = { "Карьерный рост 1 12 3", "Деньги 0 5 1" };

        // A result file: test 1 (3 answers, 1 extra concept), test 2 (30 blocks), test 3.
        static string ResultFile(int id)
        {
            string file = Path.Combine(Path.GetTempPath(), "result_" + id + ".txt");
            // After the record id, each test follows as its number and then its lines, up to an
            // empty line; the test 1 lines after its number are what test1Result later holds.
            List<string> lines = new List<string> { id.ToString(), "1", "3", "1", "5", "4", "3", "Клиенты", "2 2 2", "", "2", "30" };
            lines.AddRange(Test2);
            lines.AddRange(new[] { "", "3", "2" });
            lines.AddRange(Test3);
            lines.Add("");
            File.WriteAllText(file, string.Join("\n", lines) + "\n", Cp866);
            return file;
        }

        // Imports a result file into a researching record and returns it, processed.
        SolnelioDB.EmploeesRow Imported(string familyName)
        {
            SolnelioDB.EmploeesRow row = Researching(familyName);
            // The first line of the file, not its name, picks the record: the unknown-record case
            // keeps the name and changes only that line.
            Assert.True((bool)Call("loadClientModule", ResultFile(row.id), false));
            return row;
        }

        [Fact]
        public void LoadClientModuleImportsAResultFile()
        {
            Researching("Иванов");
            SolnelioDB.EmploeesRow row = Researching("Петров");
            string file = ResultFile(row.id);
            Assert.True((bool)Call("loadClientModule", file, false));
            // Each stored result starts after the test's number. The test 2 and 3 texts keep the
            // closing empty line; the test 1 text does not.
            Assert.Equal("3\n1\n5\n4\n3\nКлиенты\n2 2 2\n", row.test1Result);
            Assert.Equal("30\n" + string.Join("\n", Test2) + "\n\n", row.test2Result);
            Assert.Equal("2\n" + string.Join("\n", Test3) + "\n\n", row.test3Result);
            Assert.Equal("Получен", row.researchingStatus);
            Assert.True(row.isProcessing);
            // The imported record's name is masked as ten asterisks.
            Assert.Equal("**********", row.fioCoded);
            // A successful import deletes the file.
            Assert.False(File.Exists(file));
        }

        [Fact]
        public void LoadClientModuleRefusesAndKeepsTheFile()
        {
            SolnelioDB.EmploeesRow row = Researching("Петров");
            string file = ResultFile(row.id), good = File.ReadAllText(file, Cp866);
            string damaged = file + ".damaged", unknown = file + ".unknown";
            // The right id, but test 2 stops after one block line.
            File.WriteAllText(damaged, row.id + "\n2\n30\n0 1 2\n", Cp866);
            // The good content with its first line replaced by 999, an id no record has.
            File.WriteAllText(unknown, "999" + good.Substring(good.IndexOf('\n')), Cp866);
            string refused = "Операция не может быть выполнена! ";

            Assert.False((bool)Call("loadClientModule", damaged, false));
            Assert.Equal(new[] { refused + "Файл с данными результатов поврежден." }, shown);
            Assert.False((bool)Call("loadClientModule", unknown, false));
            Assert.Equal(new[] { refused + "Соответствующая запись не участвует в исследовании или была скрыта, удалена, либо отсутствует в базе данных." }, shown);
            // Archived records are refused with their own message; the import succeeds once the
            // flag is cleared.
            row.isArchive = true;
            Assert.False((bool)Call("loadClientModule", file, false));
            Assert.Equal(new[] { refused + "Соответствующая запись помещена в архив." }, shown);
            row.isArchive = false;
            Assert.True((bool)Call("loadClientModule", file, false));
            // The good file is written again after the success deleted it, and a second import of
            // the same results is refused.
            File.WriteAllText(file, good, Cp866);
            Assert.False((bool)Call("loadClientModule", file, false));
            Assert.Equal(new[] { refused + "Для выбранного файла не была создана клиентская настройка, либо результаты исследования уже получены." }, shown);
            // Every refusal leaves its file in place.
            Assert.True(File.Exists(damaged) && File.Exists(unknown) && File.Exists(file));
            foreach (string f in new[] { damaged, unknown, file })
                File.Delete(f);
        }

        [Fact]
        public void CreateClientModuleWritesTheModuleFile()
        {
            // Two module settings, whose names become the last lines of the file.
            foreach (string name in new[] { "Клиенты", "Отпуск" })
            {
                SolnelioDB.ClientModuleSettingsRow setting = db.ClientModuleSettings.NewClientModuleSettingsRow();
                setting.name = name;
                db.ClientModuleSettings.AddClientModuleSettingsRow(setting);
            }
            SolnelioDB.EmploeesRow row = Add("Константинопольский");
            // The temp path's trailing slash is trimmed, so the method gets the directory without
            // it.
            string dir = Path.GetTempPath().TrimEnd('/');
            Call("createClientModule", row, dir, false, false, true);
            // The name is the id, an underscore and the first 11 letters of the family name.
            string file = Path.Combine(dir, row.id + "_Константино.ftd");
            // Олег and Сергеевич come from the harness's Add; the count 2 comes before the two
            // setting names.
            Assert.Equal("Олег\nКонстантинопольский\nСергеевич\n3 0\n2\nКлиенты\nОтпуск\n", File.ReadAllText(file, Cp866));
            File.Delete(file);
        }

        // The finished processing: a Reports row under a working name, then addReport gives it
        // the dated slot and the name "<date>_<id>"; the research is then over.
        void Finish(SolnelioDB.EmploeesRow row, DateTime date)
        {
            Call("saveReportsRow", "new", row);
            Call("addReport", row, date, "new_" + row.id);
            row.isResearching = row.isProcessing = false;
        }

        [Fact]
        public void SaveReportsRowAndAddReportStoreTheReportNewestFirst()
        {
            SolnelioDB.EmploeesRow row = Imported("Петров");
            // The first finish files the 2020 report. The second, dated 2021, takes slot 1 and
            // moves 2020 to slot 2, leaving slot 3 empty.
            Finish(row, new DateTime(2020, 5, 6));
            // Set between the two finishes, so the 2021 report carries it in test1Text.
            row.interpretationAdditionText = "Интерпретация";
            Finish(row, new DateTime(2021, 7, 8));
            Assert.Equal(new[] { new DateTime(2021, 7, 8).ToShortDateString(), new DateTime(2020, 5, 6).ToShortDateString(), "" },
                new[] { row.reportString1, row.reportString2, row.reportString3 });
            Assert.Equal(new DateTime(2021, 7, 8), row.report1);
            // The stored name is the slot's date text, an underscore and the record id.
            SolnelioDB.ReportsRow report = db.Reports.Single(r => r.name == row.reportString1 + "_" + row.id);
            Assert.Equal(row.test2Result, report.test2Result);
            Assert.Equal("Интерпретация", report.test1Text);
            Assert.Equal(row.FIO, report.researching_FIO);
            Assert.Equal(2, db.Reports.Count);
            // Neither finish raised a dialog.
            Assert.Empty(shown);
            // copyReportsRow copies a stored report, its texts included, under the name up to "_".
            SolnelioDB.ReportsRow copy = db.Reports.NewReportsRow();
            Assert.True((bool)Call("copyReportsRow", copy, report));
            Assert.Equal(row.reportString1 + "_", copy.name);
            Assert.Equal("Интерпретация", copy.test1Text);
            Assert.Equal(report.test3Result, copy.test3Result);
        }

        [Fact]
        public void MakeAggrReportAddsRowsForCheckedRecordsWithTest2()
        {
            SolnelioDB.EmploeesRow first = Imported("Иванов"), second = Imported("Петров");
            Finish(first, new DateTime(2020, 5, 6));
            Finish(second, new DateTime(2020, 5, 6));
            // Сидоров is checked but has no test 2 result, so neither aggregated report includes
            // him: each call adds two rows, four in all.
            Add("Сидоров").isChecked = true;
            first.isChecked = second.isChecked = true;
            Call("makeAggrReport", "Отдел продаж");
            // A second report on the same day gets the _2 suffix; aggrId numbers the records
            // within one report from 0.
            Call("makeAggrReport", "Второй");
            string today = DateTime.Now.ToString("dd.MM.yyyy");
            Assert.Equal(new[] { today, today, today + "_2", today + "_2" }, db.AggrReport.Select(r => r.name));
            Assert.Equal(new[] { 0, 1, 0, 1 }, db.AggrReport.Select(r => r.aggrId));
            Assert.Equal("Отдел продаж", db.AggrReport[0].hint);
            // Each aggregated row points at the Reports row of the record's first slot.
            Assert.Equal(db.Reports.Single(r => r.name == first.reportString1 + "_" + first.id).id, db.AggrReport[0].reportsId);
            Assert.Equal(4, db.EmploeesAggrFixed.Count);
            // EmploeesAggrFixed holds each record's test 2 result, with Петров second as in the
            // first report.
            Assert.Equal(second.test2Result, db.EmploeesAggrFixed[1].test2Result);
        }

        [Fact]
        public void ApplyAnswersPlusMovesTheCheckedReportsIntoThePickedRecord()
        {
            SolnelioDB.EmploeesRow target = Imported("Иванов"), same = Imported("Петров"), newer = Imported("Сидоров");
            // The processing tab, not shown yet, does its deferred work for the new records.
            Timer selection = Get<Timer>("processingSelChangeTimer");
            Assert.True(selection.Enabled);
            while (selection.Enabled)
                Application.DoEvents();
            Assert.Empty(shown);
            Finish(target, new DateTime(2020, 5, 6));
            Finish(same, new DateTime(2020, 5, 6));
            Finish(newer, new DateTime(2021, 7, 8));
            // Петров, with the same date as the target, and Сидоров, with a newer one, are the
            // records merged into Иванов.
            same.isChecked = newer.isChecked = true;
            int targetId = target.id;
            // What the missing start button does (jobs.md J14), then the user picks and presses OK.
            typeof(MainForm).GetField("answers_plus_old_filter", All).SetValue(form, Get<BindingSource>("bsActiveEmploees").Filter);
            AnswersPlus prompt = new AnswersPlus();
            typeof(MainForm).GetField("answers_plus_form", All).SetValue(form, prompt);
            prompt.Show();
            // With the timer on, the target is selected in the grid, OK is pressed in the prompt,
            // and one tick does the merge.
            Get<Timer>("answersPlusTimer").Enabled = true;
            Select(Grid("mainDataGridView"), target);
            ((Button)Field(prompt, "okButton")).PerformClick();
            Click("answersPlusTimer_Tick");
            // The tick turns its timer off once the merge is done.
            Assert.False(Get<Timer>("answersPlusTimer").Enabled);
            // Only the target record is left; the checked records are gone once their reports have
            // moved.
            Assert.Equal(new[] { targetId }, db.Emploees.Select(r => r.id));
            string d1 = new DateTime(2021, 7, 8).ToShortDateString(), d2 = new DateTime(2020, 5, 6).ToShortDateString();
            // Slots stay newest first. Slot 1 is Сидоров's 2021 report, then Петров's 2020 one,
            // renamed with _2 because the target already has that date, then the target's own.
            Assert.Equal(new[] { d1, d2 + "_2", d2, "" }, new[] { target.reportString1, target.reportString2, target.reportString3, target.reportString4 });
            // Every moved report is renamed to end in the target's id. Names are compared sorted,
            // so the table order is not checked.
            Assert.Equal(new[] { d1 + "_" + targetId, d2 + "_2_" + targetId, d2 + "_" + targetId }.OrderBy(n => n), db.Reports.Select(r => r.name).OrderBy(n => n));
            Assert.Empty(shown);
        }
    }
}
