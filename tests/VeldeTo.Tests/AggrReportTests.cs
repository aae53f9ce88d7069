/*
 * Drives MainForm's aggregated report window through reflection. The constructor fills the test
 * item table, stores two checked records with report 1 and test 2 and 3 results, and builds one
 * aggregated report from them. Each test opens that report through the AggrView picker, calls the
 * window's private handlers with Aggr, and reads its private fields: above all the list behind the
 * bar chart and the grid of records. Aggr queues answers for the dialogs a handler is expected to
 * raise, and fails, listing the captured texts, when any answer is left over.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace VeldeTo.Tests
{
    public class AggrReportTests : MainFormHarness
    {
        /// <summary>
        /// Иванов (2020) favours Деньги and Власть in test 2, and Петров (2021) favours only
        /// Деньги; both have test 3 lines for the two motivators.
        /// </summary>
        SolnelioDB.EmploeesRow ivanov, petrov;
        AggrReport report;

        public AggrReportTests()
        {
            // The test item table is filled and accepted before Test2 reads its block, motivator
            // and number columns.
            typeof(MainForm).GetMethod("initializeTestDataTable", All).Invoke(form, null);
            db.TestData.AcceptChanges();
            ivanov = Person("Иванов", new DateTime(2020, 1, 1), Test2("Деньги", "Власть"), "2\nДеньги 1 12 3\nВласть 1 5 2\n");
            petrov = Person("Петров", new DateTime(2021, 1, 1), Test2("Деньги"), "2\nДеньги 1 11 1\nВласть 1 3 1\n");
            // Built only after both records are stored, so the report holds both of them, under
            // the hint given here.
            typeof(MainForm).GetMethod("makeAggrReport", All).Invoke(form, new object[] { "Отдел продаж" });
        }

        // A checked record with report 1 stored as saveReportsRow stores it.
        SolnelioDB.EmploeesRow Person(string familyName, DateTime date, string test2, string test3)
        {
            SolnelioDB.EmploeesRow row = Add(familyName);
            row.report1 = date;
            row.reportString1 = date.ToShortDateString();
            row.test2Result = test2;
            row.test3Result = test3;
            row.researching_dateBirth = new DateTime(1990, 1, 1);
            row.isChecked = true;
            // The report name passed is the record's short date, the same text as its first slot.
            typeof(MainForm).GetMethod("saveReportsRow", All).Invoke(form, new object[] { row.reportString1, row });
            return row;
        }

        // Test 2 in the layout of initializeTestDataTable: in every block the items of the given
        // motivators are chosen first, then items of motivators no test looks at.
        string Test2(params string[] motivators)
        {
            // The first line is the block count; each following line holds three zero-based item
            // numbers of one block.
            string result = "30\n";
            // OrderBy keeps table order among equal keys, so the ranks only decide the group: 0
            // for the given motivators, 1 for the rest, 2 for Деньги and Власть when not given.
            // For Test2("Деньги") a block lists its Деньги items, then the others, and its Власть
            // items only if fewer than three came before them.
            for (int b = 1; b <= 30; b++)
                result += string.Join(" ", db.TestData.Where(r => r.block == b)
                    .OrderBy(r => motivators.Contains(r.motivator) ? 0 : r.motivator == "Деньги" || r.motivator == "Власть" ? 2 : 1)
                    .Take(3).Select(r => r.number - 1)) + "\n";
            return result;
        }

        // Opens the report through the picker: the first cell of the picker is clicked.
        void Open()
        {
            // Click answers the picker window with this action. The picker's first cell text and
            // tooltip go into shown, where the picker test reads the newest report's name.
            Click("agrShowButton_Click", f =>
            {
                DataGridView grid = ((AggrView)f).dataGridView;
                shown.Add(grid[0, 0].Value + " " + grid[0, 0].ToolTipText);
                typeof(AggrView).GetMethod("dataGridView_CellClick", All).Invoke(f, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
            });
            // The report window is a field of MainForm, so a second Open finds either a new window
            // or the one still open.
            report = Get<AggrReport>("aggr_report");
        }

        List<string> Aggr(string handler, EventArgs args, params Action<Form>[] answers)
        {
            // Texts left from earlier calls are cleared, so the return value and the failure
            // message hold only this handler's dialogs.
            shown.Clear();
            foreach (Action<Form> answer in answers)
                replies.Enqueue(answer);
            // Handlers get a null sender and the given arguments.
            typeof(AggrReport).GetMethod(handler, All).Invoke(report, new object[] { null, args });
            // An answer still queued means an expected dialog never appeared; the message lists
            // the ones that did.
            Assert.True(replies.Count == 0, string.Join(" | ", shown));
            // A copy, so later calls that clear shown do not change a list already returned.
            return new List<string>(shown);
        }

        // The drawn bars as "motivator value|value_second count".
        List<string> Bars()
        {
            List<string> bars = new List<string>();
            // The elements are of a private type, so their public fields are read by name.
            foreach (object m in (IList)Field(report, "motivators_complex"))
            {
                Func<string, object> f = n => m.GetType().GetField(n).GetValue(m);
                // Motivators with both values zero are left out, so a DoesNotContain check means
                // the bar has no values left.
                if ((int)f("value") != 0 || (int)f("value_second") != 0)
                    bars.Add(f("motivator") + " " + f("value") + "|" + f("value_second") + " " + f("count"));
            }
            return bars;
        }

        // The grid's records from the top.
        string[] Fios() => ((DataGridView)Field(report, "mainDataGridView")).Rows.Cast<DataGridViewRow>().Select(r => ((SolnelioDB.EmploeesAggrFixedRow)((DataRowView)r.DataBoundItem).Row).FIO).ToArray();

        /// <summary>
        /// Collects the buttons at any depth, children before their parent, so dialogs built at run
        /// time can be searched by button text.
        /// </summary>
        static IEnumerable<Button> Buttons(Control c) => c.Controls.Cast<Control>().SelectMany(Buttons).Concat(c is Button ? new[] { (Button)c } : new Button[0]);

        [Fact]
        public void ChartSumsTheGroupsActualnostAndZnachimost()
        {
            // 23 is 12 + 11 and 8 is 5 + 3, the middle numbers of the two records' test 3 lines.
            // The first number and the count follow test 2, where Деньги is favoured by both
            // records (8, count 2) and Власть by Иванов alone (4, count 1). label2 shows the
            // record count.
            Open();
            Assert.True(report.Visible);
            Assert.Contains("Деньги 8|23 2", Bars());
            Assert.Contains("Власть 4|8 1", Bars());
            Assert.Equal("2", ((Label)Field(report, "label2")).Text);
        }

        [Fact]
        public void FilterMenuKeepsTheChosenActualnost()
        {
            Open();
            // After button16, Деньги is unchanged and Власть's second value drops from 8 to 5,
            // Иванов's part, leaving out Петров's 3.
            Aggr("button16_Click", EventArgs.Empty);
            Assert.Contains("Деньги 8|23 2", Bars());
            Assert.Contains("Власть 4|5 1", Bars());
            // button7 removes both bars, button6 keeps only Петров's 3 for Власть with no first
            // value, and button5 brings back the values of the first test.
            Aggr("button7_Click", EventArgs.Empty);
            Assert.DoesNotContain(Bars(), b => b.StartsWith("Деньги") || b.StartsWith("Власть"));
            Aggr("button6_Click", EventArgs.Empty);
            Assert.Contains("Власть 0|3 1", Bars());
            Assert.DoesNotContain(Bars(), b => b.StartsWith("Деньги"));
            Aggr("button5_Click", EventArgs.Empty);
            Assert.Contains("Власть 4|8 1", Bars());
        }

        [Fact]
        public void SwapPutsZnachimostOnTopWithItsFilters()
        {
            Open();
            // The swap puts the test 3 sums first. The count now follows test 3, where both
            // records have a Власть line, so Власть's count becomes 2.
            Aggr("upDownButton_Click", EventArgs.Empty);
            Assert.Contains("Деньги 23|8 2", Bars());
            Assert.Contains("Власть 8|4 2", Bars());
            Assert.True(((Control)Field(report, "znachimostGroupBox")).Visible);
            // The znachimost filters shown after the swap: button9 keeps only Деньги, button8 only
            // Власть.
            Aggr("button9_Click", EventArgs.Empty);
            Assert.Contains("Деньги 23|8 2", Bars());
            Assert.DoesNotContain(Bars(), b => b.StartsWith("Власть"));
            Aggr("button8_Click", EventArgs.Empty);
            Assert.Contains("Власть 8|4 2", Bars());
            Assert.DoesNotContain(Bars(), b => b.StartsWith("Деньги"));
        }

        [Fact]
        public void BarClickPutsItsRecordsFirst()
        {
            Open();
            Assert.Equal(new[] { petrov.FIO, ivanov.FIO }, Fios());
            // The mouse over the Власть bar (Иванов's only), just under the axis, then a click.
            PictureBox chart = (PictureBox)Field(report, "pictureBox");
            // The bar's index in the chart list, used to find its slot along the x axis.
            int bar = ((IList)Field(report, "motivators_complex")).Cast<object>().ToList().FindIndex(m => (string)m.GetType().GetField("motivator").GetValue(m) == "Власть");
            // The x coordinate is the centre of that bar's slot, taking a left margin of 50 pixels
            // and slots a sixtieth of the chart width wide. With a width of 600 and index 3, that
            // gives 50 + 30 + 5 = 85.
            int width = chart.Width / 60;
            Aggr("pictureBox_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 50 + bar * width + width / 2, chart.Height / 2 + 5, 0));
            // The click carries no position, so it can only act on what the mouse move before it
            // found.
            Aggr("pictureBox_Click", EventArgs.Empty);
            Assert.Equal(new[] { ivanov.FIO, petrov.FIO }, Fios());
            DataGridView grid = (DataGridView)Field(report, "mainDataGridView");
            // The clicked bar's rows move up and are shaded grey; Петров's row below keeps another
            // colour.
            Assert.Equal(Color.Gray, grid.Rows[0].Cells[0].Style.BackColor);
            Assert.NotEqual(Color.Gray, grid.Rows[1].Cells[0].Style.BackColor);
        }

        [Fact]
        public void ConclusionIsKeptAcrossCloseAndReopen()
        {
            Open();
            ((TextBox)Field(report, "textBox")).Text = "Группу мотивируют деньги";
            // button2 closes the window; the conclusion is stored in AggrReportData.
            Aggr("button2_Click", EventArgs.Empty);
            AggrReport closed = report;
            Open();
            // A new window, so the text comes back from the data set rather than from the old text
            // box.
            Assert.NotSame(closed, report);
            Assert.Equal("Группу мотивируют деньги", ((TextBox)Field(report, "textBox")).Text);
            Assert.Equal("Группу мотивируют деньги", db.AggrReportData.Single().text);
        }

        [Fact]
        public void TableSortsByReportDateAndItsLinkOpensTheIndividualReport()
        {
            Open();
            DataGridView grid = (DataGridView)Field(report, "mainDataGridView");
            // Column 5 is the report date. One click puts Иванов's 2020 date first; a second click
            // reverses the order, so Петров is in row 0 and his link is the one clicked.
            ClickHeader(grid, 5);
            Assert.Equal(ivanov.reportString1, grid[5, 0].Value);
            ClickHeader(grid, 5);
            Assert.Contains(Aggr("mainDataGridView_CellClick", new DataGridViewCellEventArgs(5, 0)), t => t.EndsWith("/Отчет/" + petrov.FIO));
        }

        [Fact]
        public void PrintRendersTheChartPageAndTheTablePage()
        {
            Open();
            Func<Bitmap[]> print = () =>
            {
                // The preview controller renders each page to an image instead of sending it to a
                // printer.
                PreviewPrintController preview = new PreviewPrintController();
                ((PrintDocument)Field(report, "printDocument1")).PrintController = preview;
                // The two answers go to the dialogs the print handler raises: a yes, then an OK.
                Aggr("button1_Click", EventArgs.Empty, Yes, Ok);
                return preview.GetPreviewPageInfo().Select(p => (Bitmap)p.Image).ToArray();
            };
            // Page 1: title, record count and the coloured chart; page 2: the table.
            Bitmap[] pages = print();
            Assert.Equal(2, pages.Length);
            // Samples a 160 by 140 grid, every 5th pixel across and every 8th down, up to 795 by
            // 1112. Each page needs one pixel that is not a shade of grey.
            Assert.All(pages, p => Assert.Contains(Enumerable.Range(0, 160 * 140).Select(i => p.GetPixel(i % 160 * 5, i / 160 * 8)), c => c.R != c.G || c.G != c.B));
            // A conclusion longer than the first page goes on to the next, and a second print
            // starts again at the title.
            ((TextBox)Field(report, "textBox")).Text = string.Join("\r\n", Enumerable.Range(0, 150).Select(i => "Строка " + i));
            // The pages of the first print after the change are thrown away; only the page count
            // of the print that follows it is checked.
            print();
            Assert.Equal(3, print().Length);
        }

        [Fact]
        public void SavesAReadablePdfWithTitleAndRecordCount()
        {
            Open();
            // A fresh name in the temp directory, so no two runs share a file.
            string path = Path.GetTempPath() + Guid.NewGuid() + ".pdf";
            ((SaveFileDialog)Field(report, "savePDFFileDialog")).FileName = path;
            // The grid is wider than the sheet: Yes; Mono's file dialog saves only through its button.
            Assert.Equal(new[] { "Объект «Таблица» в текущем отображении не умещается в ширину листа. Продолжить?", "Save As" },
                Aggr("saveAMToFileButton_Click", EventArgs.Empty, Yes, f => Buttons(f).First(b => b.Text.Contains("Save")).PerformClick()));
            // Saving runs on the report's progress thread, so the file is read only once that
            // thread has ended; after 5 seconds the test fails instead.
            Assert.True(((System.Threading.Thread)Field(report, "progress_thread")).Join(5000));
            // pdftotext prints the PDF's text in UTF-8 to standard output, so the title and the
            // count are checked as text pulled out of the saved file.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-enc UTF-8 " + path + " -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            string text = pdftotext.StandardOutput.ReadToEnd();
            Assert.Contains("/Агрегированный отчет " + DateTime.Now.ToString("dd.MM.yyyy") + " Отдел продаж", text);
            Assert.Contains("Общее количество записей в данном отчете: 2", text);
            File.Delete(path);
        }

        // The picker sorts the dd.MM.yyyy[_k] names in any culture; the window still open is reused
        // for the pick and shows that report's chart and its own, still empty, conclusion.
        [Fact]
        public void PickerListsTheNewestFirstAndTheOpenWindowShowsThePick()
        {
            Open();
            ((TextBox)Field(report, "textBox")).Text = "Группу мотивируют деньги";
            // With Иванов unchecked, the second aggregated report of the same day holds Петров
            // alone and gets the _2 suffix.
            ivanov.isChecked = false;
            typeof(MainForm).GetMethod("makeAggrReport", All).Invoke(form, new object[] { "Только Петров" });
            AggrReport open = report;
            // The picker's first cell, recorded by Open, is the new report, so the picker lists
            // the newest first.
            Open();
            Assert.Contains(DateTime.Now.ToString("dd.MM.yyyy") + "_2 Только Петров", shown);
            Assert.Same(open, report);
            // Деньги 4|11 1 is Петров's part of the first chart: 11 from his test 3, and 4 and
            // count 1 from his test 2.
            Assert.Contains("Деньги 4|11 1", Bars());
            Assert.Equal(new[] { petrov.FIO }, Fios());
            // The typed conclusion belonged to the first report, so the picked one starts empty.
            Assert.Equal("", ((TextBox)Field(report, "textBox")).Text);
        }
    }
}
