/*
 * Checks how the Reports form computes and draws motivator data, and checks its static table
 * splitter. Person builds an in-memory SolnelioDB with two four-item blocks of test items and one
 * employee row that carries the raw test2 and test3 result texts. Shown puts that row on a new
 * form and draws its charts, then Bars reads the form's private motivators_complex list by
 * reflection. The splitter test needs no form: it paints a bitmap whose header and row bands match
 * a grid's heights and checks where the slices cut.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VeldeTo.Tests
{
    public class ReportsTests
    {
        // Two blocks of four items in the layout of initializeTestDataTable: block and number from
        // 1, the motivator name as rangeString.
        static SolnelioDB.EmploeesRow Person(string test2, string test3)
        {
            SolnelioDB db = new SolnelioDB();
            string[,] items = { { "Карьерный рост", "Власть и статус" }, { "Похвала", "Признание" }, { "Знания", "Развитие" }, { "Страх", "Избегание неудач" } };
            // Block 1 lists the items in the order m = 0..3, and block 2 in the order 1, 3, 0, 2,
            // so block 2's numbers 1 to 4 are Похвала, Страх, Карьерный рост and Знания.
            int[][] blocks = { new[] { 0, 1, 2, 3 }, new[] { 1, 3, 0, 2 } };
            for (int b = 0; b < blocks.Length; b++)
                for (int n = 0; n < 4; n++)
                {
                    int m = blocks[b][n];
                    SolnelioDB.TestDataRow r = db.TestData.NewTestDataRow();
                    r.block = b + 1; r.number = n + 1; r.motivator = items[m, 0]; r.potrebnost = items[m, 1];
                    r.rangeString = items[m, 0]; r.abbr = items[m, 0].Substring(0, 3); r.question = "Я хочу " + m; r.plus = '+';
                    r.motivatorFull = ""; r.povedenieComment = ""; r.sredstvaComment = "";
                    db.TestData.AddTestDataRow(r);
                }
            SolnelioDB.EmploeesRow row = db.Emploees.NewEmploeesRow();
            row.test2Result = test2;
            row.test3Result = test3;
            db.Emploees.AddEmploeesRow(row);
            return row;
        }

        static Reports Shown(SolnelioDB.EmploeesRow row)
        {
            Reports form = new Reports();
            // The row is assigned first, then clearHistoryForReport and drawCharts run in that
            // order to fill the chart data read by Bars.
            form.current_row = row;
            form.clearHistoryForReport("1");
            form.drawCharts();
            return form;
        }

        // (motivator, actualnost, znachimost) in the chart's order.
        static List<string> Bars(Reports form)
        {
            List<string> bars = new List<string>();
            // The element type is not named here, so motivator, value and value_second are read as
            // public fields by reflection, in the list's own order.
            foreach (object m in (IList)typeof(Reports).GetField("motivators_complex", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))
                bars.Add(m.GetType().GetField("motivator").GetValue(m) + " " + m.GetType().GetField("value").GetValue(m) + " " + m.GetType().GetField("value_second").GetValue(m));
            return bars;
        }

        [Fact]
        public void ComputesActualnostAndZnachimostOfOnePerson()
        {
            // Block 1 items 1,2,3: Карьерный рост, Похвала, Знания; block 2 items 1,2,4: Похвала, Страх, Знания.
            // The trailing line and an unknown range text count for nothing; "Страх 1 3 2" is overwritten by "Страх 0 5 2".
            Reports form = Shown(Person("2\n0 1 2\n0 1 3\n\n", "4\nКарьерный рост 1 12 3\nСтрах 1 3 2\nНеизвестно 1 9 9\nСтрах 0 5 2\n\n"));

            // With 0-based indices, "0 1 2" picks block 1 numbers 1 to 3 and "0 1 3" picks block 2
            // numbers 1, 2 and 4, giving counts Похвала 2, Знания 2, Карьерный рост 1 and Страх 1;
            // the second number of a kept test3 line shows up as the third field, 12 and 5.
            Assert.Equal(new[] { "Похвала 2 0", "Знания 2 0", "Карьерный рост 1 12", "Страх 1 5" }, Bars(form));
            form.Dispose();
        }

        [Fact]
        public void EmptyTest3DrawsNoSignificanceBars()
        {
            Reports form = Shown(Person("2\n0 1 2\n0 1 3\n\n", ""));
            Bitmap chart = (Bitmap)((PictureBox)form.Controls.Find("pictureBox", true)[0]).Image;

            // An empty test3 leaves every second value at 0.
            Assert.All(Bars(form), bar => Assert.EndsWith(" 0", bar));
            int coloured_top = 0, coloured_bottom = 0;
            // Scans the chart from x 51 and from 31 px below the top to 31 px above the bottom,
            // counting each pixel whose R, G and B differ, which is anything not grey, white or
            // black, as upper or lower half.
            for (int x = 51; x < chart.Width; x++)
                for (int y = 31; y < chart.Height - 31; y++)
                {
                    Color c = chart.GetPixel(x, y);
                    if (c.R != c.G || c.G != c.B)
                    {
                        if (y < chart.Height / 2) coloured_top++;
                        else coloured_bottom++;
                    }
                }
            // The test reads colour below the middle as significance bars, so there must be some
            // colour above the middle and none below it.
            Assert.True(coloured_top > 0);
            Assert.Equal(0, coloured_bottom);
            form.Dispose();
        }

        [Fact]
        public void SplitTableByBitmapCutsAtRowsAndKeepsTheHeaderFirst()
        {
            DataGridView grid = new DataGridView();
            // Without the new-row placeholder the grid holds exactly the five rows added below.
            grid.AllowUserToAddRows = false;
            // Lets the header keep the fixed 30 px height that the red band is painted with.
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            grid.Columns.Add("c", "c");
            grid.ColumnHeadersHeight = 30;
            grid.Rows.Add(5);
            Color[] rows = { Color.Blue, Color.Green, Color.Yellow, Color.Cyan, Color.Magenta };
            // The bitmap is 153 px tall: a 30 px red header, five 20 px bands, then 23 white px
            // below the last row.
            Bitmap bitmap = new Bitmap(50, 30 + 5 * 20 + 23);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Red, 0, 0, 50, 30);
                for (int i = 0; i < 5; i++)
                {
                    // Each grid row height matches its painted band, so the row boundaries fall on
                    // the colour changes.
                    grid.Rows[i].Height = 20;
                    g.FillRectangle(new SolidBrush(rows[i]), 0, 30 + i * 20, 50, 20);
                }
            }

            // As the PDF call: position 40 on a page of 115 leaves 75, room for the header and two rows.
            List<Bitmap> slices = Reports.splitTableByBitmap(grid, bitmap, 0f, 0f, 40f, 0, 115f);

            Assert.Equal(2, slices.Count);
            // The first slice is 30 + 40 + 1 = 71 px, with the red header at y 0, the blue first
            // row from y 30 and the green second row still at y 69.
            Assert.Equal(30 + 2 * 20 + 1, slices[0].Height);
            Assert.Equal(Color.Red.ToArgb(), slices[0].GetPixel(5, 0).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), slices[0].GetPixel(5, 30).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), slices[0].GetPixel(5, 69).ToArgb());
            // The second slice holds the three remaining rows without the header, 60 + 1 = 61 px,
            // with yellow at its top and magenta at y 59; the white bottom strip is left out.
            Assert.Equal(3 * 20 + 1, slices[1].Height);
            Assert.Equal(Color.Yellow.ToArgb(), slices[1].GetPixel(5, 0).ToArgb());
            Assert.Equal(Color.Magenta.ToArgb(), slices[1].GetPixel(5, 59).ToArgb());
        }
    }
}
