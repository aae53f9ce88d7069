/*
 * Shows one named aggregated report. loadReport filters this report's employee result rows into
 * the grid, parses each row's test2Result and test3Result text into per-motivator counts kept in
 * motivators_by_name, and draws them as a two-level bar chart. calculateMotivatorValues regroups
 * those cached counts into motivators_complex for the chosen axis and range. drawChart and the
 * hover, move and click handlers all rebuild the same bar rectangles from motivators_complex,
 * value_max and the picture box size. loadReport must run first, because every handler reads
 * solnelioDB and aggr_report_name, and printing and PDF export lay out the same chart, conclusion
 * text and grid slices page by page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace VeldeTo
{
    public partial class AggrReport : Form
    {
        /// <summary>
        /// Number of equal slots the chart width is divided into; bar width is the integer
        /// quotient, so a 554 px wide picture box gives 9 px bars.
        /// </summary>
        private const int BLOCKS_COUNT = 60;

        /// <summary>
        /// Count of pages finished so far in the current print job, compared with
        /// printing_page_from and printing_page_to to skip or stop pages.
        /// </summary>
        private int printing_page = 0;
        /// <summary>
        /// First page wanted; together with printing_page_to, a value of 0 is turned into the whole
        /// job by button1_Click.
        /// </summary>
        private int printing_page_from = 0;
        /// <summary>
        /// Upper page limit: once printing_page reaches it the handler sets HasMorePages to false;
        /// int.MaxValue when all pages are wanted.
        /// </summary>
        private int printing_page_to = 0;
        /// <summary>
        /// Thread that runs the modal SavePDFProgress dialog while the PDF is built on the form's
        /// own thread.
        /// </summary>
        private System.Threading.Thread progress_thread = null;

        /// <summary>
        /// Dataset the report reads and writes; null until loadReport assigns it.
        /// </summary>
        public SolnelioDB solnelioDB = null;
        /// <summary>
        /// Report name that selects the AggrReport, EmploeesAggrFixed and AggrReportData rows; the
        /// hint is only used in titles.
        /// </summary>
        String aggr_report_name = String.Empty;
        String aggr_report_hint = String.Empty;
        /// <summary>
        /// Main form used to open single reports from link cells and to show the help menu.
        /// </summary>
        MainForm main_form = null;

        /// <summary>
        /// Also decides which filter group box is visible and which value the range buttons filter
        /// on; toggled by upDownButton_Click.
        /// </summary>
        bool is_actual_up = true; //если true, то вверху актуальность, иначе - значимость
        /// <summary>
        /// Each distinct potrebnost gets the next color of const_colors_list in the order
        /// fillMotivators meets it; motivators_colors then maps every motivator to its potrebnost
        /// color, so motivators sharing a potrebnost share a bar color.
        /// </summary>
        SortedDictionary<String, Color> potrebnost_colors = new SortedDictionary<String, Color>();
        SortedDictionary<String, Color> motivators_colors = new SortedDictionary<String, Color>();
        Color[] const_colors_list = new Color[] { Color.DarkRed, Color.Green, Color.Blue, Color.OrangeRed, Color.Purple, Color.Pink, Color.DarkGoldenrod, Color.LightBlue, Color.Gray, Color.LightGreen, Color.DarkBlue, Color.Orange };

        /// <summary>
        /// Inner keys are aggrId values; an empty outer dictionary is the signal for
        /// calculateMotivatorValues to rebuild all raw data.
        /// </summary>
        Dictionary<String, Dictionary<int, CMotivator>> motivators_by_name = new Dictionary<String, Dictionary<int, CMotivator>>(); //все мотиваторы, {id - номер сотрудника}
        Dictionary<String, String> motivators_by_range_motivators = new Dictionary<string, string>(); //зависимость диапазона в таблице Range от мотиватора
        Dictionary<String, String> motivators_abbrs_by_motivators = new Dictionary<string, string>(); //зависимость мотиватора от абрревиатуры мотиватора
        /// <summary>
        /// Rebuilt on every calculateMotivatorValues call and sorted by CComplexMotivator's own
        /// ordering; the bar index i used by the drawing and mouse code indexes this list.
        /// </summary>
        List<CComplexMotivator> motivators_complex = new List<CComplexMotivator>(); //отсортированные мотиваторы для диаграммы
        /// <summary>
        /// Both maxima start at -1 and are raised only in calculateMotivatorValues; bars are scaled
        /// against them only when they are above 0.
        /// </summary>
        int value_max = -1; //максимальное число мотиваторов в одном из диапаонов, для построения диаграммы
        int value_second_max = -1; //максимальное число мотиваторов в одном из диапаонов, для построения диаграммы
        const int COMMON_MARGIN = 50; //общее смещение по x
        bool is_show_zero_values = true; //если в меню фильтрации выбран пункт «Все», то тут будет True, при другой фильтрации - False
        /// <summary>
        /// Index into motivators_complex of the bar whose tooltip is open, or -1; MouseHover shows
        /// nothing while it is set.
        /// </summary>
        int tooltip_showed_index = -1; //отображенная всплывающая подсказка
        Point pictureBoxMousePos = new Point(); //позиция мыши
        /// <summary>
        /// Bar the pointer last entered while no tooltip was open, or -1; keeps MouseMove from
        /// toggling the picture box again on every move inside that bar.
        /// </summary>
        int index_cleared = -1; //пока нажимали всплывающую кнопку, какая-то другая перерисовалась
        /// <summary>
        /// 0 while the chart and conclusion are printed, 1 once table pages begin; reset by
        /// button1_Click before each job.
        /// </summary>
        int page_counter = 0; //счетчик страниц при печати
        int splitted_table_index = -1; //счетчик разделенной таблицы при печати
        List<Bitmap> splitted_table = new List<Bitmap>(); //разделения на страницы таблицы
        /// <summary>
        /// Index of the conclusion line at which a page filled, or -1 while the first page still
        /// has to draw the title and chart.
        /// </summary>
        int splitted_lines_index = -1; //счетчик текста заключения при печати
        /// <summary>
        /// Direction the next click on the first report column header sorts by; loadReport starts
        /// with report1 DESC, so the first click sorts ascending.
        /// </summary>
        bool is_sort_asc = true;
        /// <summary>
        /// -1 means no rows are highlighted for a bar; a second click on the same bar returns it to
        /// -1.
        /// </summary>
        int motivators_complex_colorized_index = -1; //какая колонка была раскрашена в таблице по диаграмме (при нажатии)
        bool is_data_binding_enabled = true; //главная таблица перекрашивается при изменениях в базе и сортировке, если это True

        public AggrReport()
        {
            InitializeComponent();
            solnelioDB = null;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public void colorizeMainDataGrid()
        {
            // Grid rows are matched to bsArrgMainPart.List by position, which relies on the grid
            // being bound to that source and showing it in the same order.
            for (int i = 0; i < bsArrgMainPart.List.Count; i++)
            {
                SolnelioDB.EmploeesAggrFixedRow rrow = ((SolnelioDB.EmploeesAggrFixedRow)((DataRowView)bsArrgMainPart.List[i]).Row);

                // A row that is both imported and researching gets alternating colors, odd columns
                // pink and even columns green-yellow, so both states stay visible.
                if (rrow.isImported && rrow.isResearching)
                {
                    for (int j = 0; j < mainDataGridView.Columns.Count; j++)
                    {
                        if (j % 2 == 1)
                            mainDataGridView.Rows[i].Cells[j].Style.BackColor = Color.Pink;
                        else
                            mainDataGridView.Rows[i].Cells[j].Style.BackColor = Color.GreenYellow;
                    }
                }
                else
                {
                    if (rrow.isImported)
                    {
                        for (int j = 0; j < mainDataGridView.Columns.Count; j++)
                            mainDataGridView.Rows[i].Cells[j].Style.BackColor = Color.Pink;
                    }
                    else if (rrow.isResearching)
                    {
                        for (int j = 0; j < mainDataGridView.Columns.Count; j++)
                            mainDataGridView.Rows[i].Cells[j].Style.BackColor = Color.GreenYellow;
                    }
                    else
                    {
                        // Color.Empty drops the cell override so the row falls back to the grid
                        // default; this also removes the gray set by pictureBox_Click.
                        for (int j = 0; j < mainDataGridView.Columns.Count; j++)
                            mainDataGridView.Rows[i].Cells[j].Style.BackColor = Color.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Must run before anything else on the form: sets the shared state, binds and builds the
        /// grid, computes the chart and makes sure an AggrReportData row exists for the conclusion
        /// text.
        /// </summary>
        public void loadReport(SolnelioDB tdb, String name, String hint, MainForm main)
        {
            main_form = main;
            aggr_report_name = name;
            aggr_report_hint = hint;
            this.Text = "Эффективный Сотрудник/Агрегированный отчет " + name + " " + hint;

            solnelioDB = tdb;

            /*создание фильтра*/
            String filter = String.Empty;

            // Collects the aggrId of every AggrReport row with this name so the filter can be
            // written as id ranges.
            List<int> ids = new List<int>();
            for (int j = 0; j < solnelioDB.AggrReport.Rows.Count; j++)
            {
                SolnelioDB.AggrReportRow row1 = (SolnelioDB.AggrReportRow) solnelioDB.AggrReport.Rows[j];
                if(row1.name == name)
                    ids.Add(row1.aggrId);
            }
            ids.Sort();
            
            // Compresses the sorted ids into runs: [3,4,5,8] becomes (aggrId>=3 AND aggrId<= 5) OR
            // aggrId=8. k lives outside the loop so the check after it can tell whether the last
            // id was left over.
            int k = 0;
            for (; k < ids.Count - 1; k++)
            {
                int ed_count;
                // ed_count stops at the first id that does not directly follow its predecessor, so
                // ids[k] to ids[ed_count-1] form a consecutive run.
                for (ed_count = k + 1; ed_count < ids.Count; ed_count++)
                    if (ids[ed_count] != ids[ed_count - 1] + 1)
                        break;

                if (ed_count == k + 1)
                    filter += (filter == String.Empty ? "" : " OR ") + "aggrId=" + ids[k];
                else
                {
                    filter += filter == String.Empty ? "" : " OR ";
                    filter += "(aggrId>=" + ids[k] + " AND aggrId<= " + ids[ed_count - 1] + ")";
                    // Moves k to the run's last id; the loop increment then steps to the next run.
                    k = ed_count - 1;
                }
            }
            // Emits the last id when no run consumed it: [7] skips the loop and arrives with k=0,
            // while [1,2] leaves k=2 and adds nothing. With no ids k is 0 and Count-1 is -1, so
            // nothing is added.
            if (k == ids.Count - 1)
                filter += (filter == String.Empty ? "" : " OR ") + "aggrId=" + ids[k];

            // Single quotes are doubled so the name stays one string literal inside the DataView
            // filter expression.
            String escaped_name = name == null ? null : name.Replace("'", "''");
            // The name condition is added in both branches, so even with no AggrReport rows the
            // grid is limited to this report's name.
            if (filter == String.Empty)
                filter = "name='"+escaped_name+"'";
            else
                filter = "(" + filter + ") AND name='"+escaped_name+"'";

            /*заподение датагриды*/
            bsArrgMainPart.DataSource = solnelioDB;
            // DataMember selects the EmploeesAggrFixed table and the filter then narrows it to
            // this report's rows.
            bsArrgMainPart.DataMember = "EmploeesAggrFixed";
            bsArrgMainPart.Filter = filter;
            // Columns are built by hand: indexes 0 to 4 are text, 5 to 14 are the link columns
            // reportString1..10 that mainDataGridView_CellClick maps by index, and 15 is the
            // hidden intValue column used by pictureBox_Click.
            mainDataGridView.Columns.Clear();

            DataGridViewColumn column = new DataGridViewTextBoxColumn();
            column.Name = "FIO";
            column.HeaderText = "ФИО";
            column.ReadOnly = true;
            column.DataPropertyName = "FIO";
            column.Width = 55;
            column.DefaultCellStyle = mainDataGridView.DefaultCellStyle;
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            mainDataGridView.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "departmentString";
            column.HeaderText = "Подразделение";
            column.ReadOnly = true;
            column.DataPropertyName = "departmentString";
            column.Width = 100;
            column.DefaultCellStyle = mainDataGridView.DefaultCellStyle; ;
            mainDataGridView.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "dolzhnostString";
            column.HeaderText = "Должность";
            column.ReadOnly = true;
            column.DataPropertyName = "dolzhnostString";
            column.Width = 100;
            column.DefaultCellStyle = mainDataGridView.DefaultCellStyle; ;
            mainDataGridView.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "candidateOrEmploee";
            column.HeaderText = "к/с";
            column.ReadOnly = true;
            column.DataPropertyName = "candidateOrEmploee";
            column.Width = 30;
            column.DefaultCellStyle = mainDataGridView.DefaultCellStyle; ;
            mainDataGridView.Columns.Add(column);

            column = new DataGridViewTextBoxColumn();
            column.Name = "comment";
            column.HeaderText = "Комментарий";
            column.ReadOnly = true;
            column.DataPropertyName = "comment";
            column.Width = 200;
            column.DefaultCellStyle = mainDataGridView.DefaultCellStyle; ;
            mainDataGridView.Columns.Add(column);

            for (int i = 1; i <= 10; i++)
            {
                column = new DataGridViewLinkColumn();
                column.Name = "reportString" + i;
                column.HeaderText = i.ToString();
                column.ReadOnly = true;
                column.DataPropertyName = "reportString"+i;
                column.Width = 70;
                column.DefaultCellStyle = mainDataGridView.DefaultCellStyle;
                // Only the first link column is Programmatic, so a click on its header is left to
                // mainDataGridView_CellClick, which sorts by report1.
                if (i == 1)
                    column.SortMode = DataGridViewColumnSortMode.Programmatic;
                mainDataGridView.Columns.Add(column);
            }

            // Hidden but writable, because pictureBox_Click stores a rank in intValue and sorts by
            // it.
            column = new DataGridViewTextBoxColumn();
            column.Visible = false;
            column.Name = "intValue";
            column.HeaderText = "intValue";
            column.ReadOnly = false;
            column.DataPropertyName = "intValue";
            column.Width = 200;
            column.DefaultCellStyle = mainDataGridView.DefaultCellStyle;
            mainDataGridView.Columns.Add(column);

            // Starting order; is_sort_asc is true so the first header click switches to ascending.
            bsArrgMainPart.Sort = "report1 DESC";
            // Counted after the filter is applied, so label2 shows the number of records in this
            // report.
            label2.Text = bsArrgMainPart.List.Count.ToString();

            /*вычисление и вывод диаграммы*/
            motivators_by_name.Clear();
            // motivators_by_name has just been cleared, so this call rebuilds the raw motivator
            // data for the new report and then groups it over the full range.
            calculateMotivatorValues(is_actual_up, int.MinValue, int.MaxValue);
            pictureBox.Image = drawChart();

            /*искалась запись с именем занесенного текста - заключения*/
            bool tmp = false;
            // The first AggrReportData row with this report name holds the conclusion text.
            foreach (SolnelioDB.AggrReportDataRow row in solnelioDB.AggrReportData.Rows)
            {
                if (row.reportName == name)
                {
                    textBox.Text = row.text;
                    tmp = true;
                    break;
                }
            }
            // When no row exists an empty one is added before textBox.Text is set, because setting
            // the text raises textBox_TextChanged, which writes into that row.
            if (!tmp)//если не найдена
            {
                SolnelioDB.AggrReportDataRow row = solnelioDB.AggrReportData.NewAggrReportDataRow();
                row.text = String.Empty;
                row.reportName = name;
                solnelioDB.AggrReportData.AddAggrReportDataRow(row);
                textBox.Text = String.Empty;
            }
        }

        /// <summary>
        /// Draws the chart at the picture box's current size; used after every recalculation and on
        /// resize.
        /// </summary>
        private Image drawChart()
        {
            return drawChart(pictureBox.Width, pictureBox.Height);
        }

        /// <summary>
        /// Метод нужен для того, чтобы писать вертикальный текст
        /// </summary>
        private Bitmap drawTextBottomToTop(String caption)
        {
            // 20 px wide and 8 px per character tall, so a 12-character caption gives a 20×96
            // bitmap.
            Bitmap bitmap = new Bitmap(20, caption.Length * 8);
            
            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                gr.DrawString(caption, new Font("Arial", 8, FontStyle.Regular), Brushes.Black, 0.0f, 0.0f, new StringFormat(StringFormatFlags.DirectionVertical));
            }
            // DirectionVertical draws the text top to bottom; turning it by 180 degrees makes it
            // read bottom to top along the axis.
            bitmap.RotateFlip(RotateFlipType.Rotate180FlipNone);

            return bitmap;
        }

        /// <summary>
        /// Stores a value parsed from a test3Result line; motivator here is the range text,
        /// translated through motivators_by_range_motivators, and range texts with no mapping are
        /// ignored.
        /// </summary>
        private void addZnachimost(int aggrId, String motivator, int znachimost, int score2, bool is_exists_in_test3, SolnelioDB.EmploeesAggrFixedRow rrow)
        {
            if (!motivators_by_range_motivators.ContainsKey(motivator))
                return;

            // Creates the entry with actualnost 0 when test2Result added nothing for this aggrId;
            // the outer key exists because fillMotivators registered it together with the range.
            if (!motivators_by_name[motivators_by_range_motivators[motivator]].ContainsKey(aggrId))
            {
                motivators_by_name[motivators_by_range_motivators[motivator]][aggrId] = new CMotivator();
                motivators_by_name[motivators_by_range_motivators[motivator]][aggrId].actualnost = 0;
                motivators_by_name[motivators_by_range_motivators[motivator]][aggrId].znachimost = 0;
                motivators_by_name[motivators_by_range_motivators[motivator]][aggrId].motivator = motivators_by_range_motivators[motivator];
            }

            // The value replaces any earlier one for this aggrId instead of adding to it, while
            // zna_rows keeps every row that contributed.
            motivators_by_name[motivators_by_range_motivators[motivator]][aggrId].znachimost = znachimost;
            motivators_by_name[motivators_by_range_motivators[motivator]][aggrId].zna_rows.Add(rrow);
        }

        /// <summary>
        /// Добавляет мотиватор в motivators_by_name, исходя из заполняемости бланка отчета актуальности
        /// </summary>
        private void addMotivator(int aggrId, int block, int number, SolnelioDB.EmploeesAggrFixedRow rrow)
        {
            // Only the first TestData row with this block and number counts; when none matches,
            // the answer is dropped.
            foreach (SolnelioDB.TestDataRow row1 in solnelioDB.TestData.Rows)
            {
                if (row1.block == block && row1.number == number)
                {
                    // The first hit for an aggrId starts actualnost at 1 and each later hit adds
                    // 1, so actualnost counts the chosen items mapped to this motivator; the outer
                    // key was created by fillMotivators.
                    if (!motivators_by_name[row1.motivator].ContainsKey(aggrId))
                    {
                        motivators_by_name[row1.motivator][aggrId] = new CMotivator();
                        motivators_by_name[row1.motivator][aggrId].motivator = row1.motivator;
                        motivators_by_name[row1.motivator][aggrId].actualnost = 1;
                        motivators_by_name[row1.motivator][aggrId].znachimost = 0;
                    }
                    else
                        motivators_by_name[row1.motivator][aggrId].actualnost++;

                    motivators_by_name[row1.motivator][aggrId].act_rows.Add(rrow);
                    
                    return;
                }
            }
        }

        private void fillMotivators()
        {
            // Registers each motivator once, on its first TestData row, so only that row's
            // rangeString, potrebnost and abbr are recorded.
            foreach (SolnelioDB.TestDataRow row1 in solnelioDB.TestData.Rows)
            {
                if (!motivators_by_name.ContainsKey(row1.motivator))
                {
                    motivators_by_name[row1.motivator] = new Dictionary<int, CMotivator>();
                    motivators_by_range_motivators[row1.rangeString] = row1.motivator; //конвертор из Range и двойного заполнения в Motivator

                    if (!potrebnost_colors.ContainsKey(row1.potrebnost))
                        potrebnost_colors[row1.potrebnost] = const_colors_list[potrebnost_colors.Count];
                    motivators_colors[row1.motivator] = potrebnost_colors[row1.potrebnost];

                    motivators_abbrs_by_motivators[row1.motivator] = row1.abbr;
                }
            }
        }

        /// <summary>
        /// Собирает мотиваторы из анкеты, в соответствии с соотношением введенных диапазонов и мотиваторов
        /// </summary>
        private void fillMotivatorsByNames(int aggrId, String test2, String test3, SolnelioDB.EmploeesAggrFixedRow rrow)
        {
            String[] lines = test2.Split("\n".ToCharArray());
            for (int i = 1; i < lines.Length; i++)
            {
                String[] parts = lines[i].Split(" ".ToCharArray());
                // Lines with fewer than three fields, such as an empty trailing line, are skipped;
                // a non-numeric field makes int.Parse throw.
                if (parts.Length < 3)
                    continue;

                int value1 = int.Parse(parts[0]);
                int value2 = int.Parse(parts[1]);
                int value3 = int.Parse(parts[2]);

                addMotivator(aggrId, i, value1 + 1, rrow);
                addMotivator(aggrId, i, value2 + 1, rrow);
                addMotivator(aggrId, i, value3 + 1, rrow);
            }

            lines = test3.Split("\n".ToCharArray());
            for (int i = 1; i < lines.Length; i++)
            {
                String[] parts = lines[i].Split(" ".ToCharArray());
                if (parts.Length < 3)
                    continue;

                // Fields before the first one that is exactly "1" or "0" are joined into the range
                // text, and that field becomes the flag.
                String diapazon = String.Empty;
                bool is_exists_in_test3 = false;
                for (int j = 0; j < parts.Length; j++)
                {
                    if (parts[j] == "1" || parts[j] == "0")
                    {
                        is_exists_in_test3 = parts[j] == "1";
                        break;
                    }
                    else
                        diapazon += parts[j] + " ";

                }
                diapazon = diapazon.Trim();
                
                // The last two fields are numbers and the second-to-last is stored as znachimost:
                // "10 - 20 1 5 3" gives range "10 - 20", flag set and znachimost 5.
                int value2 = int.Parse(parts[parts.Length - 2]);
                int value3 = int.Parse(parts[parts.Length - 1]);

                addZnachimost(aggrId, diapazon, value2, value3, is_exists_in_test3, rrow);
            }
        }

        /// <summary>
        /// Вычилисяет знаачения мотиваторов для диаграммы, используя уже существующие мотиваторы
        /// </summary>
        /// <param name="is_actual_up"></param>
        /// <param name="min_val">фильтр для актуальности или значимости (зависит от is_actual_up), минимальное</param>
        /// <param name="max_val">фильтр для актуальности или значимости (зависит от is_actual_up), максимальное</param>
        private void calculateMotivatorValues(bool is_actual_up, int min_val, int max_val)
        {
            is_show_zero_values = min_val == int.MinValue && max_val == int.MaxValue; //если выбран пункт показать все, оставляет включёнными мотиваторы с 0 и 0 на диаграмме

            // Raw per-employee motivator data is built once per loaded report; later calls only
            // regroup it by the current filter and axis.
            if (motivators_by_name.Count == 0)
            {
                fillMotivators(); //всегда получает одно и тоже

                // Result rows are paired with AggrReport rows by aggrId and name, so
                // fillMotivatorsByNames runs once for each of this report's result rows.
                foreach (SolnelioDB.AggrReportRow arow in solnelioDB.AggrReport.Rows)
                {
                    if (arow.name == aggr_report_name)
                    {
                        foreach (SolnelioDB.EmploeesAggrFixedRow rrow in solnelioDB.EmploeesAggrFixed.Rows)
                        {
                            if (rrow.aggrId == arow.aggrId && rrow.name == aggr_report_name)
                                fillMotivatorsByNames(arow.aggrId, rrow.test2Result, rrow.test3Result, rrow);
                        }
                    }
                }
            }

            motivators_complex.Clear(); //вычисление снова {Название мотиватора} = сумма {Количество испытуемых по данному мотиватору}
            value_max = -1;
            value_second_max = -1;
            // Per motivator, only aggrIds whose primary-axis value lies within min_val to max_val
            // count: sum totals their primary values, snd_sum their secondary values, and count
            // and count_second count aggrIds with a nonzero value, not rows.
            foreach (String motivator in motivators_by_name.Keys)
            {
                int sum = 0;
                int snd_sum = 0;
                int count = 0;
                int count_second = 0;
                List<SolnelioDB.EmploeesAggrFixedRow> act_rows = new List<SolnelioDB.EmploeesAggrFixedRow>();
                List<SolnelioDB.EmploeesAggrFixedRow> zna_rows = new List<SolnelioDB.EmploeesAggrFixedRow>();

                foreach (int aggrid in motivators_by_name[motivator].Keys)
                {
                    if (is_actual_up)
                    {
                        if (motivators_by_name[motivator][aggrid].actualnost >= min_val && motivators_by_name[motivator][aggrid].actualnost <= max_val)
                        {
                            if (motivators_by_name[motivator][aggrid].actualnost > 0)
                            {
                                act_rows.AddRange(motivators_by_name[motivator][aggrid].act_rows);
                                count++; //одного испытуемого не считаем дважды
                            }

                            sum += motivators_by_name[motivator][aggrid].actualnost;
                            snd_sum += motivators_by_name[motivator][aggrid].znachimost;
                            if (motivators_by_name[motivator][aggrid].znachimost > 0)
                            {
                                zna_rows.AddRange(motivators_by_name[motivator][aggrid].zna_rows);
                                count_second++; //одного испытуемого не считаем дважды
                            }
                        }
                    }
                    else
                    {
                        // With significance on top the roles swap: znachimost is filtered and
                        // summed into sum, actualnost goes into snd_sum, and the row lists swap
                        // accordingly.
                        if (motivators_by_name[motivator][aggrid].znachimost >= min_val && motivators_by_name[motivator][aggrid].znachimost <= max_val)
                        {
                            if (motivators_by_name[motivator][aggrid].znachimost > 0)
                            {
                                act_rows.AddRange(motivators_by_name[motivator][aggrid].zna_rows);
                                count++; //одного испытуемого не считаем дважды
                            }

                            sum += motivators_by_name[motivator][aggrid].znachimost;
                            snd_sum += motivators_by_name[motivator][aggrid].actualnost;
                            if (motivators_by_name[motivator][aggrid].actualnost > 0)
                            {
                                zna_rows.AddRange(motivators_by_name[motivator][aggrid].act_rows);
                                count_second++; //одного испытуемого не считаем дважды
                            }
                        }
                    }
                }

                CComplexMotivator new_motivator = new CComplexMotivator();
                // When the primary total is 0, as under the 0..0 filter, the secondary rows and
                // count are used so the bar still leads to people. With actuality on top, aggrIds
                // with 2/0 and 0/5 give sum 2 and snd_sum 5 for all, but under 0..0 only the
                // second counts: sum 0, snd_sum 5, count 1.
                new_motivator.rows = sum == 0 ? zna_rows : act_rows;
                new_motivator.value = sum;
                new_motivator.value_second = snd_sum;
                new_motivator.motivator = motivator;
                new_motivator.count = sum == 0 ? count_second : count;
                motivators_complex.Add(new_motivator);

                // After the loop these hold the largest totals over all motivators, 0 or more once
                // any motivator exists.
                if (sum > value_max)
                    value_max = sum;
                if (snd_sum > value_second_max)
                    value_second_max = snd_sum;
            }
            motivators_complex.Sort();
        }

        /// <summary>
        /// Отрисовывает диаграмму
        /// </summary>
        /// <param name="width">ширина</param>
        /// <param name="height">высота</param>
        private Image drawChart(float width, float height)
        {
            // Serves both the screen at picture box size and print and PDF at page size, so every
            // coordinate is derived from width and height.
            Bitmap bitmap = new Bitmap((int)width, (int)height);

            using (Graphics gr = Graphics.FromImage(bitmap))
            {
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;

                //@ 1
                gr.FillRectangle(Brushes.White, 0, 0, width, height);

                //@ 2
                Image tmp_image = null;
                // The primary caption sits just above the middle line and the secondary caption
                // just above the bottom line, both at x=30, left of the vertical axis.
                tmp_image = drawTextBottomToTop(is_actual_up ? "Актуальность" : "Значимость");
                gr.DrawImage(tmp_image, 30, (int)(height / 2 - tmp_image.Height));
                tmp_image = drawTextBottomToTop(is_actual_up ? "Значимость" : "Актуальность");
                gr.DrawImage(tmp_image, 30, height - 30 - tmp_image.Height);

                //@ 3
                gr.DrawLine(Pens.Black, COMMON_MARGIN, height / 2, width, height / 2); //Горизонтальная линия (верхняя)
                gr.DrawLine(Pens.Black, COMMON_MARGIN, height - 30, width, height - 30); //Горизонтальная линия (нижняя)
                gr.DrawLine(Pens.Black, COMMON_MARGIN, 30, COMMON_MARGIN, height - 30); //Вертикальная линия

                gr.DrawLine(Pens.Black, COMMON_MARGIN - 5, 30 + 10, COMMON_MARGIN, 30 + 10); //Вертикальная линия Max
                gr.DrawLine(Pens.Black, COMMON_MARGIN - 5, height / 2 + 10, COMMON_MARGIN, height / 2 + 10); //Вертикальная линия Max2

                // A bar of the maximum value reaches the tick at y=40 above the middle line and
                // the tick at height/2+10 below it, so the maxima are written beside those ticks.
                if (value_max > 0)
                    gr.DrawString("" + value_max, new Font("Arial", 10, FontStyle.Regular), Brushes.Black, 12, 33);
                if (value_second_max > 0)
                    gr.DrawString("" + value_second_max, new Font("Arial", 10, FontStyle.Regular), Brushes.Black, 12, height / 2 + 3);

                //@ 4

                int bar_width = (int)width / BLOCKS_COUNT; //грубо, количество блоков = ?
                // Bar i starts at x=50+i*bar_width; upper bars grow up from the middle line and
                // lower bars up from height-30, both scaled to height/2-40 px. With height 197 and
                // value_max 6, a value of 3 is 29.25 px tall.
                for (int i = 0; i < motivators_complex.Count; i++)
                {
                    // Under a filter, drawing stops at the first motivator with both totals 0, so
                    // no later entry in the list is drawn either.
                    if (motivators_complex[i].value == 0 && motivators_complex[i].value_second == 0 && !is_show_zero_values)
                        break;

                    float height_percent = 0.0f;
                    if (value_max > 0)
                        height_percent = (float)motivators_complex[i].value / value_max * (height / 2 - 40);
                    // Fill color is the motivator's potrebnost color from motivators_colors.
                    gr.FillRectangle(new SolidBrush(motivators_colors[motivators_complex[i].motivator]), COMMON_MARGIN + i * bar_width, height / 2 - height_percent, bar_width, height_percent);
                    gr.DrawRectangle(Pens.Black, COMMON_MARGIN + i * bar_width, height / 2 - height_percent, bar_width, height_percent);
                    
                    Pen pen = new Pen(Color.Black);
                    pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                    // Dashed lines mark the slot edges across the lower half.
                    gr.DrawLine(pen, COMMON_MARGIN + i * bar_width, height / 2, COMMON_MARGIN + i * bar_width, height - 30);
                    gr.DrawLine(pen, COMMON_MARGIN + (i + 1) * bar_width, height / 2, COMMON_MARGIN + (i + 1) * bar_width, height - 30);

                    float height_percent_second = 0.0f;
                    if (value_second_max > 0)
                        height_percent_second = (float)motivators_complex[i].value_second / value_second_max * (height / 2 - 40);
                    gr.FillRectangle(new SolidBrush(motivators_colors[motivators_complex[i].motivator]), COMMON_MARGIN + i * bar_width, height - 30 - height_percent_second, bar_width, height_percent_second);
                    gr.DrawRectangle(Pens.Black, COMMON_MARGIN + i * bar_width, height - 30 - height_percent_second, bar_width, height_percent_second);

                    // The count goes above the upper bar; three or more digits drop to a 6 pt font
                    // so it fits the slot.
                    if (motivators_complex[i].value != 0 || motivators_complex[i].value_second != 0)
                        gr.DrawString("" + motivators_complex[i].count, new Font("Arial", motivators_complex[i].count.ToString().Length <= 2 ? 8 : 6, FontStyle.Regular), Brushes.Black, COMMON_MARGIN + i * bar_width, height / 2 - height_percent - 15);
                    // The abbreviation is drawn rotated under the bottom axis, 5 px left of the
                    // slot start.
                    Image pic = drawTextBottomToTop(motivators_abbrs_by_motivators[motivators_complex[i].motivator]);
                    gr.DrawImage(pic, COMMON_MARGIN + i * bar_width - 5, height - 23);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Соответствует наведению на всплывающие подсказки
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {
            if (tooltip_showed_index != -1) //подсказать только одну
                return;

            // MouseHover carries no coordinates, so the position saved by pictureBox_MouseMove is
            // used; each rectangle runs from the top of the upper bar down to the bottom axis,
            // covering the lower bar too.
            int bar_width = pictureBox.Width / BLOCKS_COUNT;
            for (int i = 0; i < motivators_complex.Count; i++)
            {
                if (motivators_complex[i].value == 0 && motivators_complex[i].value_second == 0 && !is_show_zero_values)
                    continue;

                float height_percent = 0.0f;
                if (value_max > 0)
                    height_percent = (float)motivators_complex[i].value / value_max * (pictureBox.Height / 2 - 20);

                Rectangle rect = new Rectangle(COMMON_MARGIN + i * bar_width, (int)(pictureBox.Height / 2 - height_percent), bar_width, (int)(height_percent + pictureBox.Height / 2 - 30));

                if (rect.Contains(pictureBoxMousePos))
                {
                    // Shown for 2000 ms as motivator, value and value_second; tooltip_showed_index
                    // then blocks further tooltips until MouseMove clears it.
                    toolTip1.Active = true;
                    toolTip1.Show(motivators_complex[i].motivator + " " + motivators_complex[i].value + "|" + motivators_complex[i].value_second, pictureBox, pictureBoxMousePos, 2000);
                    tooltip_showed_index = i;
                    break;
                }
            }            
        }

        /// <summary>
        /// Соответствует убиранию подсказки при движении мыши, подсказывает только одна
        /// </summary>
        private void pictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Saved for MouseHover and pictureBox_Click, which get no coordinates of their own.
            pictureBoxMousePos.X = e.X;
            pictureBoxMousePos.Y = e.Y;

            bool is_i_cleared = false;
            int bar_width = pictureBox.Width / BLOCKS_COUNT;
            // Unlike the hover and click tests this loop does not skip zero bars, so it walks all
            // of motivators_complex.
            for (int i = 0; i < motivators_complex.Count; i++)
            {
                // Records whether the open tooltip's index still exists in the list; after a
                // filter shrinks motivators_complex it may not.
                if (i == tooltip_showed_index)
                    is_i_cleared = true;

                float height_percent = 0.0f;
                if (value_max > 0)
                    height_percent = (float)motivators_complex[i].value / value_max * (pictureBox.Height / 2 - 20);

                Rectangle rect = new Rectangle(COMMON_MARGIN + i * bar_width, (int)(pictureBox.Height / 2 - height_percent), bar_width, (int)(height_percent + pictureBox.Height / 2 - 30));

                if (!rect.Contains(pictureBoxMousePos))
                {
                    if (i == index_cleared)
                        index_cleared = -1;

                    // Leaving the bar whose tooltip is open hides and resets the tooltip so the
                    // next bar can show one.
                    if (i == tooltip_showed_index)
                    {
                        toolTip1.Hide(pictureBox);
                        // Toggling Visible off and on is how this code resets the hover state
                        // between bars, so MouseHover can fire for the next bar.
                        pictureBox.Visible = false; pictureBox.Visible = true;
                        toolTip1.RemoveAll(); toolTip1.ReshowDelay = 0;
                        tooltip_showed_index = -1;
                        break;
                    }
                }
                else
                {
                    // Entering a new bar with no tooltip open does this reset once; index_cleared
                    // stops it from repeating on each move inside that bar.
                    if (tooltip_showed_index == -1 && i != index_cleared)
                    {
                        index_cleared = i;
                        pictureBox.Visible = false; pictureBox.Visible = true;
                    }
                }
            }

            // When the loop never reached the tooltip's index the list has shrunk, so the stale
            // tooltip state is dropped.
            if (!is_i_cleared && tooltip_showed_index != -1)
            {
                index_cleared = -1;
                tooltip_showed_index = -1;
                pictureBox.Visible = false;
                pictureBox.Visible = true;
            }
        }

        private void mainDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // pictureBox_Click turns this off while it rewrites intValue, so the grid is not
            // recolored halfway through.
            if (!is_data_binding_enabled)
                return;
            
            colorizeMainDataGrid();
        }

        /// <summary>
        /// Соответствует смене показателей на диаграмме с Актуальности на Значимости и наоборот
        /// </summary>
        private void upDownButton_Click(object sender, EventArgs e)
        {
            is_actual_up = !is_actual_up;

            if (is_actual_up)
            {
                // Both group boxes share one location; only the one whose ranges suit the primary
                // axis is shown.
                actualnostGroupBox.Visible = true;
                znachimostGroupBox.Visible = false;
            }
            else
            {
                znachimostGroupBox.Visible = true;
                actualnostGroupBox.Visible = false;
            }
            
            // Swapping axes always returns to the full range, whichever filter was active.
            calculateMotivatorValues(is_actual_up, int.MinValue, int.MaxValue);
            pictureBox.Image = drawChart();
            
            // Regrouping changes which rows each bar stands for, so any bar highlight is dropped
            // and base colors restored.
            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void pictureBox_Resize(object sender, EventArgs e)
        {
            // Redrawn because the bitmap is sized to the picture box at drawing time.
            pictureBox.Image = drawChart();
        }

        private void button16_Click(object sender, EventArgs e)
        {
            // Keeps aggrIds whose primary-axis value is 3 or 4; zero bars are hidden because this
            // is not the full range.
            calculateMotivatorValues(is_actual_up, 3, 4);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Range 1 to 2 on the primary axis.
            calculateMotivatorValues(is_actual_up, 1, 2);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Exactly 0: every primary total becomes 0, so only lower bars and secondary counts
            // remain.
            calculateMotivatorValues(is_actual_up, 0, 0);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            // Full range: zero bars are drawn again.
            calculateMotivatorValues(is_actual_up, int.MinValue, int.MaxValue);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Primary values of 11 and above.
            calculateMotivatorValues(is_actual_up, 11, int.MaxValue);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Primary values from 1 to 10.
            calculateMotivatorValues(is_actual_up, 1, 10);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Same 0..0 range as button6 in the other group box.
            calculateMotivatorValues(is_actual_up, 0, 0);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Full range, same as button5.
            calculateMotivatorValues(is_actual_up, int.MinValue, int.MaxValue);
            pictureBox.Image = drawChart();

            motivators_complex_colorized_index = -1;
            colorizeMainDataGrid();
        }

        private void splitContainer6_Panel2_Resize(object sender, EventArgs e)
        {
            // Keeps the button roughly centred vertically; 10 is about half its 23 px height.
            upDownButton.Location = new Point(upDownButton.Location.X, splitContainer6.Panel2.Height / 2 - 10);
        }

        private void textBox_TextChanged(object sender, EventArgs e)
        {
            // Copies every edit into this report's AggrReportData row, which loadReport ensures
            // exists; only the first row with that name is updated.
            foreach (SolnelioDB.AggrReportDataRow row in solnelioDB.AggrReportData.Rows)
            {
                if (row.reportName == aggr_report_name)
                {
                    row.text = textBox.Text;
                    break;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Sums the widths of visible columns; above 1169 the user must confirm, and any answer
            // other than Yes cancels.
            int total_width = 0;
            for (int i = 0; i < mainDataGridView.Columns.Count; i++)
            {
                if (mainDataGridView.Columns[i].Visible)
                    total_width += mainDataGridView.Columns[i].Width;
            }

            if (total_width > 1169)
            {
                if (MessageBox.Show("Границы окна выходят за область печати! Продолжить?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    return;
            }

            // Counters are reset before the dialog so the print handler starts again from the
            // title page.
            printDocument1.DefaultPageSettings.Landscape = true;
            page_counter = 0;
            splitted_table_index = -1;
            splitted_lines_index = -1;
            
                if (printDialog1.ShowDialog() != DialogResult.OK)
                    return;

                // PageSettings margins are in hundredths of an inch.
                printDocument1.DefaultPageSettings.Margins.Left = 10;
                printDocument1.DefaultPageSettings.Margins.Top = 10;
                printDocument1.DefaultPageSettings.Margins.Right = 10;
                printDocument1.DefaultPageSettings.Margins.Bottom = 10;
                printing_page = 0;

                // Turns the dialog's choice into a page window: all pages means 0 to int.MaxValue,
                // otherwise FromPage to ToPage, and an unset range of 0 and 0 also means all
                // pages.
                if (printDialog1.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.AllPages)
                {
                    printing_page_from = 0;
                    printing_page_to = int.MaxValue;
                }
                else
                {
                    if (printDialog1.PrinterSettings.FromPage == 2)
                        printDocument1.DefaultPageSettings.Landscape = true;

                    printing_page_from = printDialog1.PrinterSettings.FromPage;
                    printing_page_to = printDialog1.PrinterSettings.ToPage;
                }

                if (printing_page_from == 0 && printing_page_to == 0)
                {
                    printing_page_from = 0;
                    printing_page_to = int.MaxValue;
                }
                
                try
                {
                    //из принтера вызывается метод printDocument1_PrintPage, так как параметры выставлены, то печать пойдет в этот метод
                    printDocument1.Print();
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // Brings the form to the front again so the message appears over it.
                    this.Activate();
                    // Native error code 32 shows the file-in-use message; other Win32 errors and
                    // any other exception report the printer as unavailable.
                    if (ex.NativeErrorCode == 32)
                        MessageBox.Show("Невозможно выполнить операцию! Файл с таким названием уже открыт.");
                    else
                        MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                }
                catch (Exception)
                {
                    this.Activate();
                    MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                }
        }

        /// <summary>
        /// Called by PrintDocument once per page. With page_counter 0 it draws the title, record
        /// count, chart and conclusion; with 1 it draws grid slices. Lines are placed at y0+h*11,
        /// and y0 moves down past each image.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float y = 0;
            int h = 0;

            float x0 = e.MarginBounds.Left;
            float y0 = e.MarginBounds.Top;

            if (page_counter == 0)
            {
                // Only the job's first page draws the header and chart; continuation pages of the
                // conclusion start directly with text.
                if (splitted_lines_index == -1)
                {
                    y = y0 + h * 11;
                    e.Graphics.DrawString("Эффективный Сотрудник/Агрегированный отчет " + aggr_report_name + " " + aggr_report_hint, new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, x0, y, new StringFormat());
                    h++;

                    y = y0 + h * 11;
                    e.Graphics.DrawString(String.Empty, new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, x0, y, new StringFormat());
                    h++;

                    y = y0 + h * 11;
                    e.Graphics.DrawString(label1.Text + " " + label2.Text, new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, x0, y, new StringFormat());
                    h++;

                    y = y0 + h * 11;
                    e.Graphics.DrawString(String.Empty, new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, x0, y, new StringFormat());
                    h++;
                    
                    // The chart takes the longer side of the margin box as width and half of it as
                    // height, so 1149×807 margin bounds give a 1149×574.5 chart.
                    float line_max = e.MarginBounds.Width > e.MarginBounds.Height ? e.MarginBounds.Width : e.MarginBounds.Height;
                    y = y0 + h * 11;
                    e.Graphics.DrawImage(drawChart(line_max, line_max / 2), x0, y, line_max, line_max / 2);
                    h++;
                    y0 += line_max / 2;
                }

                if (textBox.Text != String.Empty)
                {
                    y = y0 + h * 11;
                    e.Graphics.DrawString(String.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, x0, y, new StringFormat());
                    h++;

                    // Carriage returns are removed so multiline text splits on \n alone.
                    String[] lines = textBox.Text.Replace("\r", String.Empty).Split("\n".ToCharArray());
                    for (int i = splitted_lines_index == -1 ? 0 : splitted_lines_index; i < lines.Length; i++)
                    {
                        y = y0 + h * 11;
                        e.Graphics.DrawString(lines[i], new Font(FontFamily.GenericMonospace, 10), Brushes.Black, x0, y, new StringFormat());
                        h++;

                        // When a line lands within 40 units of the page bottom, its index is kept
                        // and the page ends; the next call resumes the loop from that index.
                        if (y > e.PageBounds.Height - 40) //если бы еще свободная строка была бы
                        {
                            splitted_lines_index = i;
                            e.HasMorePages = true;
                            printing_page++;
                            // Pages before the requested start are never output: the page is wiped
                            // and the handler recurses to render the next page onto the same
                            // Graphics.
                            if (printing_page < printing_page_from)
                            {
                                e.Graphics.Clear(Color.White);
                                printDocument1_PrintPage(sender, e);
                            }
                            // Reaching the last requested page ends the job.
                            if(!(printing_page < printing_page_to))
                                e.HasMorePages = false;

                            return;
                        }
                    }
                }

                // Conclusion finished; from here on the table is printed.
                page_counter++; //надо перейти на новую страницу
                e.PageSettings.Landscape = true;
                // If the text fit on the first page, this page ends and the table starts on a new
                // one; if the text ran onto later pages, two blank lines follow and the table
                // starts below it on the same page.
                if (splitted_lines_index == -1) //все таки в начале это выполняется, а в конце в другом месте
                {
                    e.HasMorePages = true;
                    printing_page++;
                    if (printing_page < printing_page_from)
                    {
                        e.Graphics.Clear(Color.White);
                        printDocument1_PrintPage(sender, e);
                    }
                    if (!(printing_page < printing_page_to))
                        e.HasMorePages = false;

                    return;
                }
                
                y = y0 + h * 11;
                e.Graphics.DrawString(String.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, x0, y, new StringFormat());
                h++;

                y = y0 + h * 11;
                e.Graphics.DrawString(String.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, x0, y, new StringFormat());
                h++;
            }

            if (page_counter == 1)
            {
                if (splitted_table_index == -1)
                {
                    // With no rows nothing is drawn for the table and the job ends with this page.
                    if (mainDataGridView.Rows.Count > 0)
                    {
                        // Undocked so the grid can be resized to the page; DockStyle.Fill is
                        // restored once the bitmap is taken.
                        mainDataGridView.Dock = DockStyle.None;
                        mainDataGridView.Width = e.PageBounds.Width;
                        mainDataGridView.DrawToBitmap(new Bitmap(1, 1), new Rectangle(0, 0, 1, 1)); //похоже на настройку ширины

                        // Height covers the header, every row and a 20 px reserve, so DrawToBitmap
                        // captures the whole table, not just the visible part.
                        int table_height = mainDataGridView.ColumnHeadersHeight + 3;
                        for (int i = 0; i < mainDataGridView.Rows.Count; i++)
                            table_height += mainDataGridView.Rows[i].Height;
                        table_height += 20; //для неопознанных ширины/высоты в bitmap

                        mainDataGridView.Height = table_height; //высота OK! Проверено!
                        // Cleared so the selection highlight is not in the image.
                        mainDataGridView.ClearSelection();

                        Bitmap bitmap = new Bitmap(mainDataGridView.Size.Width, mainDataGridView.Size.Height);
                        mainDataGridView.DrawToBitmap(bitmap, new Rectangle(0, 0, mainDataGridView.Size.Width, mainDataGridView.Size.Height));

                        splitted_table_index = 0;
                        // Reports.splitTableByBitmap cuts the image into page-sized pieces from
                        // the current position down to PageBounds.Bottom-85; the first piece goes
                        // on this page below what is already drawn.
                        splitted_table = Reports.splitTableByBitmap(mainDataGridView, bitmap, x0, y0, y, h, e.PageBounds.Bottom - 85);

                        mainDataGridView.Dock = DockStyle.Fill;

                        //рисуем
                        if (splitted_table.Count > 0)
                        {
                            y = y0 + h * 11;
                            e.Graphics.DrawImage(splitted_table[splitted_table_index], x0, y);
                            y0 += splitted_table[splitted_table_index].Height + 5;
                            h++;

                            splitted_table_index++;
                        }

                        //рисуследующую страницу
                        if (splitted_table_index < splitted_table.Count)
                        {
                            e.HasMorePages = true;
                            printing_page++;
                            if (printing_page < printing_page_from)
                            {
                                e.Graphics.Clear(Color.White);
                                printDocument1_PrintPage(sender, e);
                            }
                            if (!(printing_page < printing_page_to))
                                e.HasMorePages = false;

                            return;
                        }
                        else
                        {
                            // A table that fit in one piece is discarded here and the page ends
                            // with no more pages.
                            splitted_table_index = -1;
                            splitted_table.Clear();
                        }
                    }
                }

                // Continuation pages repeat the report title above the next slice.
                if (splitted_table_index != -1 && splitted_table_index < splitted_table.Count)
                {
                    //fname
                    y = y0 + h * 11;
                    e.Graphics.DrawString("Эффективный Сотрудник/Агрегированный отчет " + aggr_report_name + " " + aggr_report_hint, new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, x0, y, new StringFormat());
                    h++;

                    y = y0 + h * 11;
                    e.Graphics.DrawImage(splitted_table[splitted_table_index], x0, y);
                    y0 += splitted_table[splitted_table_index].Height + 5;
                    h++;
                    splitted_table_index++;

                    if (splitted_table_index < splitted_table.Count)
                    {
                        e.HasMorePages = true;
                        printing_page++;
                        if (printing_page < printing_page_from)
                        {
                            e.Graphics.Clear(Color.White);
                            printDocument1_PrintPage(sender, e);
                        }
                        if (!(printing_page < printing_page_to))
                            e.HasMorePages = false;

                        return;
                    }
                    else
                    {
                        splitted_table_index = -1;
                        splitted_table.Clear();
                    }

                    e.HasMorePages = false;
                }

                printing_page++;
            }
        }

        /// <summary>
        /// Реагирует на нажатие сортировки результатов прохождения тестирования
        /// </summary>
        private void mainDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any exception is swallowed, so a failed click leaves the form unchanged.
            try
            {
                // Header clicks arrive with RowIndex -1 and drop the bar highlight, since sorting
                // moves rows.
                if (e.RowIndex == -1)
                    motivators_complex_colorized_index = -1;
                
                // Header of the first report column, the only Programmatic one: toggles sorting by
                // report1.
                if (e.ColumnIndex == 5 && e.RowIndex == -1)
                {
                    if (is_sort_asc)
                        bsArrgMainPart.Sort = "report1 ASC";
                    else
                        bsArrgMainPart.Sort = "report1 DESC";

                    is_sort_asc = !is_sort_asc;
                    return;
                }

                // Data cell in a report column: columns 5 to 14 open reportsId1 to reportsId10 of
                // the clicked row through the main form, so column 7 opens that row's reportsId3.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 5)
                {
                    SolnelioDB.EmploeesAggrFixedRow rrow = ((SolnelioDB.EmploeesAggrFixedRow)((DataRowView)bsArrgMainPart.List[e.RowIndex]).Row);

                    if (e.ColumnIndex == 5)
                        main_form.showReport(rrow.reportsId1);
                    if (e.ColumnIndex == 6)
                        main_form.showReport(rrow.reportsId2);
                    if (e.ColumnIndex == 7)
                        main_form.showReport(rrow.reportsId3);
                    if (e.ColumnIndex == 8)
                        main_form.showReport(rrow.reportsId4);
                    if (e.ColumnIndex == 9)
                        main_form.showReport(rrow.reportsId5);
                    if (e.ColumnIndex == 10)
                        main_form.showReport(rrow.reportsId6);
                    if (e.ColumnIndex == 11)
                        main_form.showReport(rrow.reportsId7);
                    if (e.ColumnIndex == 12)
                        main_form.showReport(rrow.reportsId8);
                    if (e.ColumnIndex == 13)
                        main_form.showReport(rrow.reportsId9);
                    if (e.ColumnIndex == 14)
                        main_form.showReport(rrow.reportsId10);

                    DataGridViewLinkCell tmp_cell = (DataGridViewLinkCell)mainDataGridView[e.ColumnIndex, e.RowIndex];
                    tmp_cell.TrackVisitedState = true;
                }

            }
            catch (Exception) { }
        }

        private void helpButton_Click(object sender, EventArgs e)
        {
            // Shows the main form's help menu at the cursor's screen position.
            this.main_form.helpContextMenu.Show(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
        }

        /// <summary>
        /// Builds the same layout as printing into a SavePDF document: title, record count, chart,
        /// conclusion, then the grid split over pages; SavePDFProgress.save_pdf_progress is set to
        /// 0, 50 and 100 as the stages finish.
        /// </summary>
        private void saveAggrDocument(SavePDF pdf)
        {
            pdf.NewDocument();
            pdf.SetAlbumPageSize();

            SavePDFProgress.save_pdf_progress = 0;
            
            pdf.AddText("Эффективный Сотрудник/Агрегированный отчет " + aggr_report_name + " " + aggr_report_hint);
            pdf.AddText(String.Empty);
            pdf.AddText(label1.Text + " " + label2.Text);
            pdf.AddText(String.Empty);
            
            // The chart is as wide as the page and half as tall, the same proportions as the
            // printed chart.
            float line_max = pdf.PageWidth;
            Image chart_image = drawChart(line_max, line_max / 2);
            pdf.AddImage(chart_image);

            pdf.AddText(textBox.Text);

            SavePDFProgress.save_pdf_progress = 50;

            // If fewer than 30 units remain, the table starts on a new page; otherwise three blank
            // lines separate it from the text.
            if (pdf.Position + 30 > pdf.PageHeight)
            {
                pdf.NewPage();
                pdf.SetAlbumPageSize();
            }
            else
            {
                pdf.AddText(String.Empty);
                pdf.AddText(String.Empty);
                pdf.AddText(String.Empty);
            }

            if (mainDataGridView.Rows.Count > 0)
            {
                mainDataGridView.Dock = DockStyle.None;

                // The original width is kept so the on-screen grid can be restored after rendering
                // at page width.
                int width_tmp = mainDataGridView.Width;
                mainDataGridView.Width = pdf.PageWidth;
                mainDataGridView.DrawToBitmap(new Bitmap(1, 1), new Rectangle(0, 0, 1, 1)); //похоже на настройку ширины

                int table_height = mainDataGridView.ColumnHeadersHeight + 3;
                for (int i = 0; i < mainDataGridView.Rows.Count; i++)
                    table_height += mainDataGridView.Rows[i].Height;
                table_height += 20; //для неопознанных ширины/высоты в bitmap

                mainDataGridView.Height = table_height; //высота OK! Проверено!
                mainDataGridView.ClearSelection();

                Bitmap bitmap = new Bitmap(mainDataGridView.Size.Width, mainDataGridView.Size.Height);
                mainDataGridView.DrawToBitmap(bitmap, new Rectangle(0, 0, mainDataGridView.Size.Width, mainDataGridView.Size.Height));

                splitted_table_index = 0;
                // Slices start at the document's current position and end 30 units above the page
                // height; the first one goes on the current page.
                splitted_table = Reports.splitTableByBitmap(mainDataGridView, bitmap, 0.0f, 0.0f, pdf.Position, 0, pdf.PageHeight - 30);

                mainDataGridView.Width = width_tmp;
                mainDataGridView.Dock = DockStyle.Fill;

                if (splitted_table.Count > 0)
                {
                    //рисуем
                    pdf.AddImage(splitted_table[splitted_table_index]);
                    splitted_table_index++;
                }
                    
                if (splitted_table_index >= splitted_table.Count)
                {
                    splitted_table_index = -1;
                    splitted_table.Clear();
                }
            }

            // Every remaining slice gets a page of its own.
            while (splitted_table_index != -1 && splitted_table_index < splitted_table.Count)
            {
                pdf.NewPage();
                pdf.SetAlbumPageSize();
                //рисуследующую страницу
                pdf.AddImage(splitted_table[splitted_table_index]);
                splitted_table_index++;

                if (splitted_table_index >= splitted_table.Count)
                {
                    splitted_table_index = -1;
                    splitted_table.Clear();
                }
            }

            SavePDFProgress.save_pdf_progress = 100;
        }

        private void savePDFProgressThread()
        {
            // Runs the progress dialog modally on its own thread, so it stays up while saving
            // blocks the form's thread.
            SavePDFProgress spp = new SavePDFProgress();
            spp.ShowDialog();
        }

        /// <summary>
        /// Реагирует на нажатие кнопки сохранения в файл
        /// </summary>
        private void saveAMToFileButton_Click(object sender, EventArgs e)
        {
            // Same width check as printing, with its own wording; anything but Yes cancels.
            int total_width = 0;
            for (int i = 0; i < mainDataGridView.Columns.Count; i++)
            {
                if (mainDataGridView.Columns[i].Visible)
                    total_width += mainDataGridView.Columns[i].Width;
            }

            if (total_width > 1169)
            {
                if (MessageBox.Show("Объект «Таблица» в текущем отображении не умещается в ширину листа. Продолжить?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    return;
            }

            if (savePDFFileDialog.ShowDialog() != DialogResult.OK)
                return;

            // The progress dialog is started before the document is built so it can follow the
            // stages saveAggrDocument reports.
            progress_thread = new System.Threading.Thread(new System.Threading.ThreadStart(savePDFProgressThread));
            progress_thread.Start();

            SavePDF pdf = new SavePDF();
            saveAggrDocument(pdf);
            pdf.BuildAccessories("Агрегированный отчет", "Агрегированный отчет");
            pdf.Save(savePDFFileDialog.FileName);
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            // Same hit test as pictureBox_MouseHover, using the position saved by
            // pictureBox_MouseMove.
            int bar_width = pictureBox.Width / BLOCKS_COUNT;
            for (int i = 0; i < motivators_complex.Count; i++)
            {
                if (motivators_complex[i].value == 0 && motivators_complex[i].value_second == 0 && !is_show_zero_values)
                    continue;

                float height_percent = 0.0f;
                if (value_max > 0)
                    height_percent = (float)motivators_complex[i].value / value_max * (pictureBox.Height / 2 - 20);

                Rectangle rect = new Rectangle(COMMON_MARGIN + i * bar_width, (int)(pictureBox.Height / 2 - height_percent), bar_width, (int)(height_percent + pictureBox.Height / 2 - 30));

                if (rect.Contains(pictureBoxMousePos))
                {
                    // Sorting is cleared so List is in the view's unsorted order while intValue is
                    // written, and recoloring is suppressed during these writes.
                    is_data_binding_enabled = false;
                    bsArrgMainPart.Sort = string.Empty;
                    // Walking from the last row up, rows in the bar's row list get 1, 2, 3 and the
                    // rest 0, so sorting by intValue DESC puts the matches first in their unsorted
                    // order: for A,B,C,D with A and C matching, D=0, C=1, B=0, A=2 gives A, C, B,
                    // D.
                    for (int j = 1, k = bsArrgMainPart.List.Count - 1; k >= 0; k--)
                    {
                        SolnelioDB.EmploeesAggrFixedRow rrow = ((SolnelioDB.EmploeesAggrFixedRow)((DataRowView)bsArrgMainPart.List[k]).Row);
                        if (motivators_complex[i].rows.Contains(rrow))
                            rrow.intValue = j++;
                        else
                            rrow.intValue = 0;
                    }

                    // A click on a different bar clears the previous highlight state so the new
                    // one is drawn; a click on the same bar keeps it, which leads to the branch
                    // that removes the highlight.
                    if (motivators_complex_colorized_index != i)
                        motivators_complex_colorized_index = -1;

                    is_data_binding_enabled = true;
                    bsArrgMainPart.Sort = "intValue DESC";
                    bsArrgMainPart.MoveFirst();

                    //colorize main
                    if (motivators_complex_colorized_index == -1)
                    {
                        // Base colors are restored first, then the matching rows, now at the top
                        // of the grid, are painted gray.
                        colorizeMainDataGrid();

                        for (int k = 0; k < bsArrgMainPart.List.Count; k++)
                        {
                            SolnelioDB.EmploeesAggrFixedRow rrow = ((SolnelioDB.EmploeesAggrFixedRow)((DataRowView)bsArrgMainPart.List[k]).Row);
                            if (rrow.intValue > 0)
                            {
                                for (int j = 0; j < mainDataGridView.Columns.Count; j++)
                                    mainDataGridView.Rows[k].Cells[j].Style.BackColor = Color.Gray;
                            }
                        }
                        
                        motivators_complex_colorized_index = i;
                    }
                    else
                    {
                        // A second click on the same bar removes the gray.
                        motivators_complex_colorized_index = -1;
                        colorizeMainDataGrid();
                    }

                    break;
                }
            }
        }
    }
}
