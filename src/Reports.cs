using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VeldeTo
{
    /// <summary>
    /// The individual report. MainForm keeps one instance, sets the public fields, calls
    /// clearHistoryForReport and drawCharts, then shows it modally.
    /// </summary>
    public partial class Reports : Form
    {
        private const int BLOCKS_COUNT = 60;
        const int COMMON_MARGIN = 50; //общее смещение по x

        public SolnelioDB.EmploeesRow current_row = null;
        public ContextMenuStrip helpContextMenu = null;

        public string FIO = String.Empty;
        public string fioCoded = String.Empty;
        public string candidateOrEmploee = String.Empty;
        public DateTime dateBirth = DateTime.MinValue;
        public string familyState = String.Empty;
        public string working = String.Empty;
        public string departmentString = String.Empty;
        public string dolzhnostString = String.Empty;
        public string researchingDate = String.Empty;
        public string researchingDateWithTime = String.Empty;
        public string operatorString = String.Empty;
        public string sex = String.Empty;
        public string childs = String.Empty;

        string last_report_key = null; //ключ последнего показанного отчета

        SortedDictionary<String, Color> potrebnost_colors = new SortedDictionary<String, Color>();
        SortedDictionary<String, Color> motivators_colors = new SortedDictionary<String, Color>();
        Color[] const_colors_list = new Color[] { Color.DarkRed, Color.Green, Color.Blue, Color.OrangeRed, Color.Purple, Color.Pink, Color.DarkGoldenrod, Color.LightBlue, Color.Gray, Color.LightGreen, Color.DarkBlue, Color.Orange };

        Dictionary<String, CMotivator> motivators_by_name = new Dictionary<String, CMotivator>(); //все мотиваторы одного испытуемого
        Dictionary<String, String> motivators_by_range_motivators = new Dictionary<string, string>(); //зависимость диапазона в таблице Range от мотиватора
        Dictionary<String, String> motivators_abbrs_by_motivators = new Dictionary<string, string>(); //зависимость мотиватора от абрревиатуры мотиватора
        List<CComplexMotivator> motivators_complex = new List<CComplexMotivator>(); //отсортированные мотиваторы для диаграммы
        int value_max = -1;
        int value_second_max = -1;

        public Reports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form is reused for every report. When another report is shown, the page the user
        /// left open for the previous one is dropped and the report opens on the first page.
        /// </summary>
        public void clearHistoryForReport(string key)
        {
            if (key == last_report_key)
                return;

            last_report_key = key;
            tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Called before every ShowDialog, after the fields are set and TestData is filled: fills
        /// the card, test 1 as stored, the four texts, and computes and draws the motivator chart.
        /// </summary>
        public void drawCharts()
        {
            fioLabel.Text = "ФИО: " + FIO;
            candidateOrEmploeeLabel.Text = "Кандидат/сотрудник: " + candidateOrEmploee;
            dateBirthLabel.Text = "Дата рождения: " + dateBirth.ToShortDateString();
            sexLabel.Text = "Пол: " + sex;
            familyStateLabel.Text = "Семейное положение: " + familyState;
            childsLabel.Text = "Дети: " + childs;
            workingLabel.Text = "Занятость: " + working;
            departmentLabel.Text = "Подразделение: " + departmentString;
            dolzhnostLabel.Text = "Должность: " + dolzhnostString;
            researchingDateLabel.Text = "Дата исследования: " + (researchingDateWithTime != String.Empty ? researchingDateWithTime : researchingDate);
            operatorLabel.Text = "Ответственный сотрудник: " + operatorString;

            test1ResultTextBox.Text = current_row.test1Result.Replace("\n", "\r\n");

            interpretationAdditionTextBox.Text = current_row.interpretationAdditionText;
            test2AdditionTextBox.Text = current_row.test2AdditionText;
            test3AdditionTextBox.Text = current_row.test3AdditionText;
            testsReportAdditionTextBox.Text = current_row.testsReportAdditionText;

            potrebnost_colors.Clear();
            motivators_colors.Clear();
            motivators_by_name.Clear();
            motivators_by_range_motivators.Clear();
            motivators_abbrs_by_motivators.Clear();

            fillMotivators(((SolnelioDB)current_row.Table.DataSet).TestData);
            fillMotivatorsByNames(((SolnelioDB)current_row.Table.DataSet).TestData, current_row.test2Result, current_row.test3Result);
            calculateMotivatorValues();
            pictureBox.Image = drawChart(pictureBox.Width, pictureBox.Height);
        }

        private void fillMotivators(SolnelioDB.TestDataDataTable test_data)
        {
            foreach (SolnelioDB.TestDataRow row1 in test_data.Rows)
            {
                if (!motivators_by_name.ContainsKey(row1.motivator))
                {
                    motivators_by_name[row1.motivator] = new CMotivator();
                    // As in AggrReport, only the first row of a motivator gives its range text.
                    motivators_by_range_motivators[row1.rangeString] = row1.motivator; //конвертор из Range и двойного заполнения в Motivator

                    if (!potrebnost_colors.ContainsKey(row1.potrebnost))
                        potrebnost_colors[row1.potrebnost] = const_colors_list[potrebnost_colors.Count];
                    motivators_colors[row1.motivator] = potrebnost_colors[row1.potrebnost];

                    motivators_abbrs_by_motivators[row1.motivator] = row1.abbr;
                }
            }
        }

        /// <summary>
        /// The rules of AggrReport.fillMotivatorsByNames for one person: test 2 line i holds three
        /// zero-based item numbers of block i, each adds 1 to the actualnost of that item's
        /// motivator; a test 3 line is "range text, 0|1, znachimost, score2" and sets znachimost.
        /// </summary>
        private void fillMotivatorsByNames(SolnelioDB.TestDataDataTable test_data, String test2, String test3)
        {
            String[] lines = test2.Split("\n".ToCharArray());
            for (int i = 1; i < lines.Length; i++)
            {
                String[] parts = lines[i].Split(" ".ToCharArray());
                if (parts.Length < 3)
                    continue;

                addMotivator(test_data, i, int.Parse(parts[0]) + 1);
                addMotivator(test_data, i, int.Parse(parts[1]) + 1);
                addMotivator(test_data, i, int.Parse(parts[2]) + 1);
            }

            lines = test3.Split("\n".ToCharArray());
            for (int i = 1; i < lines.Length; i++)
            {
                String[] parts = lines[i].Split(" ".ToCharArray());
                if (parts.Length < 3)
                    continue;

                String diapazon = String.Empty;
                for (int j = 0; j < parts.Length; j++)
                {
                    if (parts[j] == "1" || parts[j] == "0")
                        break;
                    else
                        diapazon += parts[j] + " ";
                }
                diapazon = diapazon.Trim();

                // A range text not known from TestData is ignored; a repeated one keeps its last value.
                if (motivators_by_range_motivators.ContainsKey(diapazon))
                    motivators_by_name[motivators_by_range_motivators[diapazon]].znachimost = int.Parse(parts[parts.Length - 2]);
            }
        }

        /// <summary>
        /// Only the first TestData row with this block and number counts.
        /// </summary>
        private void addMotivator(SolnelioDB.TestDataDataTable test_data, int block, int number)
        {
            foreach (SolnelioDB.TestDataRow row1 in test_data.Rows)
            {
                if (row1.block == block && row1.number == number)
                {
                    motivators_by_name[row1.motivator].actualnost++;
                    return;
                }
            }
        }

        /// <summary>
        /// AggrReport's "Все" view with actualnost on top, for one person: value is the actualnost,
        /// value_second the znachimost, sorted by CComplexMotivator.
        /// </summary>
        private void calculateMotivatorValues()
        {
            motivators_complex.Clear();
            value_max = -1;
            value_second_max = -1;
            foreach (String motivator in motivators_by_name.Keys)
            {
                CComplexMotivator new_motivator = new CComplexMotivator();
                new_motivator.value = motivators_by_name[motivator].actualnost;
                new_motivator.value_second = motivators_by_name[motivator].znachimost;
                new_motivator.motivator = motivator;
                motivators_complex.Add(new_motivator);

                if (new_motivator.value > value_max)
                    value_max = new_motivator.value;
                if (new_motivator.value_second > value_second_max)
                    value_second_max = new_motivator.value_second;
            }
            motivators_complex.Sort();
        }

        /// <summary>
        /// Метод нужен для того, чтобы писать вертикальный текст
        /// </summary>
        private Bitmap drawTextBottomToTop(String caption)
        {
            Bitmap bitmap = new Bitmap(20, caption.Length * 8);

            // The text is turned by a transform rather than StringFormatFlags.DirectionVertical
            // (as in AggrReport), which libgdiplus draws outside the bitmap. It starts at the
            // bottom and reads upwards, as AggrReport's turned bitmap does.
            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                gr.TranslateTransform(5, bitmap.Height);
                gr.RotateTransform(-90);
                gr.DrawString(caption, new Font("Arial", 8, FontStyle.Regular), Brushes.Black, 0.0f, 0.0f);
            }

            return bitmap;
        }

        /// <summary>
        /// Отрисовывает диаграмму, как AggrReport: вверху актуальность, внизу значимость
        /// </summary>
        private Image drawChart(float width, float height)
        {
            Bitmap bitmap = new Bitmap((int)width, (int)height);

            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

                gr.FillRectangle(Brushes.White, 0, 0, width, height);

                Image tmp_image = drawTextBottomToTop("Актуальность");
                gr.DrawImage(tmp_image, 30, (int)(height / 2 - tmp_image.Height));
                tmp_image = drawTextBottomToTop("Значимость");
                gr.DrawImage(tmp_image, 30, height - 30 - tmp_image.Height);

                gr.DrawLine(Pens.Black, COMMON_MARGIN, height / 2, width, height / 2); //Горизонтальная линия (верхняя)
                gr.DrawLine(Pens.Black, COMMON_MARGIN, height - 30, width, height - 30); //Горизонтальная линия (нижняя)
                gr.DrawLine(Pens.Black, COMMON_MARGIN, 30, COMMON_MARGIN, height - 30); //Вертикальная линия

                gr.DrawLine(Pens.Black, COMMON_MARGIN - 5, 30 + 10, COMMON_MARGIN, 30 + 10); //Вертикальная линия Max
                gr.DrawLine(Pens.Black, COMMON_MARGIN - 5, height / 2 + 10, COMMON_MARGIN, height / 2 + 10); //Вертикальная линия Max2

                if (value_max > 0)
                    gr.DrawString("" + value_max, new Font("Arial", 10, FontStyle.Regular), Brushes.Black, 12, 33);
                if (value_second_max > 0)
                    gr.DrawString("" + value_second_max, new Font("Arial", 10, FontStyle.Regular), Brushes.Black, 12, height / 2 + 3);

                int bar_width = (int)width / BLOCKS_COUNT;
                for (int i = 0; i < motivators_complex.Count; i++)
                {
                    float height_percent = 0.0f;
                    if (value_max > 0)
                        height_percent = (float)motivators_complex[i].value / value_max * (height / 2 - 40);
                    gr.FillRectangle(new SolidBrush(motivators_colors[motivators_complex[i].motivator]), COMMON_MARGIN + i * bar_width, height / 2 - height_percent, bar_width, height_percent);
                    gr.DrawRectangle(Pens.Black, COMMON_MARGIN + i * bar_width, height / 2 - height_percent, bar_width, height_percent);

                    Pen pen = new Pen(Color.Black);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    gr.DrawLine(pen, COMMON_MARGIN + i * bar_width, height / 2, COMMON_MARGIN + i * bar_width, height - 30);
                    gr.DrawLine(pen, COMMON_MARGIN + (i + 1) * bar_width, height / 2, COMMON_MARGIN + (i + 1) * bar_width, height - 30);

                    float height_percent_second = 0.0f;
                    if (value_second_max > 0)
                        height_percent_second = (float)motivators_complex[i].value_second / value_second_max * (height / 2 - 40);
                    gr.FillRectangle(new SolidBrush(motivators_colors[motivators_complex[i].motivator]), COMMON_MARGIN + i * bar_width, height - 30 - height_percent_second, bar_width, height_percent_second);
                    gr.DrawRectangle(Pens.Black, COMMON_MARGIN + i * bar_width, height - 30 - height_percent_second, bar_width, height_percent_second);

                    Image pic = drawTextBottomToTop(motivators_abbrs_by_motivators[motivators_complex[i].motivator]);
                    gr.DrawImage(pic, COMMON_MARGIN + i * bar_width - 5, height - 23);
                }
            }
            return bitmap;
        }

        private void pictureBox_Resize(object sender, EventArgs e)
        {
            pictureBox.Image = drawChart(pictureBox.Width, pictureBox.Height);
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            helpContextMenu.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The four texts go back into current_row; MainForm copies them into the Reports row.
        /// </summary>
        private void Reports_FormClosing(object sender, FormClosingEventArgs e)
        {
            current_row.interpretationAdditionText = interpretationAdditionTextBox.Text;
            current_row.test2AdditionText = test2AdditionTextBox.Text;
            current_row.test3AdditionText = test3AdditionTextBox.Text;
            current_row.testsReportAdditionText = testsReportAdditionTextBox.Text;
        }

        /// <summary>
        /// Cuts an already rendered grid bitmap into page slices at row boundaries, as
        /// MainForm.splitTable does for a grid. The first slice keeps the column header and gets
        /// the room left below the current position; later slices get a whole page. The print
        /// caller gives the position as topMargin plus count text lines (as splitTable computes
        /// it), the PDF caller passes topMargin 0, count 0 and its position in yPos, so the one
        /// further down the page is taken.
        /// </summary>
        public static List<Bitmap> splitTableByBitmap(DataGridView table, Bitmap bitmap, float leftMargin, float topMargin, float yPos, int count, float page_max_height)
        {
            List<Bitmap> _splitted_table = new List<Bitmap>();

            float yPosition = Math.Max(yPos, topMargin + count * 11 + 10);

            int table_height = table.ColumnHeadersHeight; //высота заголовков таблицы
            int table_y_msv = 0;
            for (int j = 0; j < table.Rows.Count; j++)
            {
                if (table_height + table.Rows[j].Height > page_max_height - yPosition)
                {
                    _splitted_table.Add(cutBitmap(bitmap, table_y_msv, table_height + 1));

                    table_y_msv += table_height;
                    table_height = 0;
                    yPosition = 0; //следующая часть таблицы печатается с начала страницы
                }

                table_height += table.Rows[j].Height;
            }

            if (table_height > 0)
                _splitted_table.Add(cutBitmap(bitmap, table_y_msv, table_height + 1));

            return _splitted_table;
        }

        private static Bitmap cutBitmap(Bitmap bitmap, int y, int height)
        {
            Bitmap _page_bmp = new Bitmap(bitmap.Width, height);
            int copy_height = Math.Min(height, bitmap.Height - y);

            using (Graphics gr = Graphics.FromImage(_page_bmp))
                gr.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, copy_height), new Rectangle(0, y, bitmap.Width, copy_height), GraphicsUnit.Pixel);

            return _page_bmp;
        }
    }
}
