using System;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace VeldeTo
{
	public partial class MainForm : Form
    {
        /// <summary>
        /// Header clicks (RowIndex -1) sort by date or toggle "select all"; a click on column 0 of
        /// the header does both the sort flagging and the select-all toggle.
        /// </summary>
        private void researchingDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1) //если нажат заголовок
                {
                    // This flag is set here but never cleared in this handler; the row-selection
                    // handler is expected to check and reset it.
                    is_researching_dg_sorting = true; //на время сортировки данных в dataGridView запрещаем обработку селекта строки чтобы небыло тупняков

                    // Column 7 holds the study date. The sort is applied to the binding source so
                    // it orders by the date value rather than by the cell text.
                    if (e.ColumnIndex == 7) //если нажат заголовок с датой исследования
                    {
                        //то сортируем по дате исследования не по строке
                        if (is_bs_researching_date)
                        {
                            bsResearching.Sort = "researchingDate ASC";
                        }
                        else
                        {
                            bsResearching.Sort = "researchingDate DESC";
                        }

                        // The flag flips after every header click, so clicks alternate between ASC
                        // and DESC. The first click sorts ASC only if the flag starts true.
                        is_bs_researching_date = !is_bs_researching_date; //чтобы в следующий раз сортировал по порядку
                    }
                }
                
                //обработка нажатия на левую чекбоксу для выделения всех строчек
                if (e.ColumnIndex == 0 && e.RowIndex == -1)
                {
                    // Binding handlers are suspended before the loop and restored after it, so
                    // each checkbox write does not trigger a reload. If an exception escapes the
                    // loop, handleException runs and the flag stays false.
                    is_data_binding_enabled = false; //выключаем обработку bindingSourceов, т.к. данные изменятся во время прохода по всем сотрудникам, и это будет грузить prog

                    // The state is toggled rather than read from the grid, so the header checkbox
                    // always alternates between check-all and uncheck-all.
                    is_researching_checked_all = !is_researching_checked_all; //инвертируем состояние

                    setEnabledDataGrids(false);

                    // The loop walks the whole Emploees table and skips rows not currently bound
                    // to bsResearching, so only rows passing the current filter are changed.
                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow emploeesRow = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                        if (!listContains(bsResearching.List, emploeesRow)) continue; //если emploeesRow отсутствует в словаре bs, то не обращаем на него внимания

                        // Only rows in study and not archived are changed, even if the filter
                        // shows others.
                        if (emploeesRow.isResearching && !emploeesRow.isArchive)
                        {
                            emploeesRow.isResearchingChecked = is_researching_checked_all; //меняем состояние чекбокса
                        }
                    }

                    setEnabledDataGrids(true);

                    is_data_binding_enabled = true; //включаем обработку bindingSourceов

                    // The counter shows the full bound list count when checking, even if some
                    // listed rows failed the isResearching/isArchive test above.
                    label16.Text = (is_researching_checked_all == false) ? "0" : bsResearching.List.Count.ToString();
                }
            }
            catch(Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// This mirrors the study grid handler but sorts on column 4 and restores the previously
        /// selected row after sorting.
        /// </summary>
        private void processingDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //для обработки в dataGridView наступают координаты похожие на событие заголовкой, когда пользователь кликает
                //на первую строчку, это мешает сортировки законченной даты с возможностью выделения первой строки и опроса её полей
                if (e.RowIndex == 0)
                {
                    // This flag lets the selection handler tell a click on row 0 apart from a
                    // header click, since the grid reports similar coordinates for both.
                    is_user_select_row_0 = true; //отследили что пользователь нажал на строку с индексом 0 и не пытается отсортировать дату по заголовку

                    //выделяем строку
                    processingDataGridView.Rows[0].Selected = true;
                }

                // Column 0 is excluded here, so the select-all checkbox click does not set the
                // sorting flag for this grid.
                if (e.RowIndex == -1 && e.ColumnIndex > 0) //если нажат заголовок
                {
                    is_processing_dg_sorting = true; //на время сортировки данных в dataGridView запрещаем обработку селекта строки чтобы небыло тупняков

                    if (e.ColumnIndex == 4) //если нажат заголовок с датой обработки
                    {
                        //то сортируем по дате не по строке
                        if (is_bs_processing_date)
                        {
                            // The processing list is also sorted by researchingDate, the same
                            // field the study list uses.
                            bsProcessing.Sort = "researchingDate ASC";
                        }
                        else
                        {
                            bsProcessing.Sort = "researchingDate DESC";
                        }

                        is_bs_processing_date = !is_bs_processing_date; //чтобы в следующий раз сортировал по порядку

                        // Sorting is cleared right after the Sort assignment, so the reselection
                        // below raises the selection handler normally.
                        is_processing_dg_sorting = false; //разрешаем обработку выделения записей в DataGrid в обработке

                        // processing_selected_row_id is -1 when nothing was selected. Otherwise
                        // the row is found by the id in column dataGridViewTextBoxColumn40,
                        // because sorting moves row positions.
                        if (processing_selected_row_id != -1) //мы выделяли раннее запись
                        {
                            for (int i = 0; i < processingDataGridView.Rows.Count; i++)
                            {
                                // int.Parse throws if that cell is empty or not numeric. The
                                // exception is caught by the outer handler.
                                if (processing_selected_row_id == int.Parse(processingDataGridView.Rows[i].Cells["dataGridViewTextBoxColumn40"].Value.ToString())) //нашли
                                {
                                    processingDataGridView.Rows[i].Selected = true;
                                    // The return also skips the select-all block, which cannot
                                    // apply here because this branch only runs for column 4.
                                    return; //цикл можно не заканчивать
                                }
                            }
                        }
                    }
                }

                //обработка нажатия на левую чекбоксу для выделения всех строчек
                if (e.ColumnIndex == 0 && e.RowIndex == -1)
                {
                    is_data_binding_enabled = false; //выключаем обработку bindingSourceов, т.к. данные изменятся во время прохода по всем сотрудникам, и это будет грузить prog

                    // Selection is cleared before the mass update, so a selected row does not
                    // react to each checkbox change.
                    processingDataGridView.ClearSelection();

                    is_processing_checked_all = !is_processing_checked_all; //инвертируем состояние

                    setEnabledDataGrids(false);

                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow emploeesRow = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                        if (!listContains(bsProcessing.List, emploeesRow)) continue; //если emploeesRow отсутствует в словаре bs, то не обращаем на него внимания

                        // Only rows in processing and not archived are changed.
                        if (emploeesRow.isProcessing && !emploeesRow.isArchive)
                        {
                            emploeesRow.isProcessingChecked = is_processing_checked_all; //меняем состояние чекбокса
                        }
                    }

                    setEnabledDataGrids(true);

                    is_data_binding_enabled = true; //включаем обработку bindingSourceов

                    label18.Text = (is_processing_checked_all == false) ? "0" : bsProcessing.List.Count.ToString();
                }
            }
            catch(Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// splitTable renders the whole grid to one bitmap, then cuts it into page-height slices at
        /// row boundaries. The first slice keeps the column header. The grid's size, dock and
        /// autosize settings change while this runs and are restored at the end.
        /// </summary>
        private List<Bitmap> splitTable(DataGridView table, float leftMargin, float topMargin, float yPos, int count, float page_max_height)
        {
            List<Bitmap> _splitted_table = new List<Bitmap>();

            #region set max table size
            // The fixed width of 1100 sets the bitmap width, so columns beyond it are not
            // rendered.
            table.Width = 1100;
            #endregion

            #region get max height of all cells in table
            // Docking is removed first; otherwise Fill would override the Width and Height set
            // here.
            table.Dock = DockStyle.None; //установили размер по ширине
            table.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells; //установили автоподгон высоты под содержимое для всех строк

            int table_height = table.ColumnHeadersHeight; //высота заголовков таблицы
            for (int j = 0; j < table.Rows.Count; j++) //цикл по всем строкам таблицы
            {
                //узнаем высоту элемента строки, который больше всех других по высоте
                int max_height = 0;
                for (int i = 0; i < table.Columns.Count; i++) //цикл по всем столбцам таблицы для поиска максимальной высоты строки
                {
                    if (max_height < table.Rows[j].Cells[i].Size.Height) //запоминаем максимальную высоту ячейки
                    {
                        max_height = table.Rows[j].Cells[i].Size.Height;
                    }
                }

                // Each row height is fixed to its tallest cell, so the page-split loop below can
                // add up exact row heights.
                table.Rows[j].Height = max_height; //задаем высоту строки таблице (узнали чтобы потом скомпановать по страницам)

                table_height += max_height; //собираем полную высоту таблицы
            }

            // With a 23 px header and ten 22 px rows, the total is 23 + 220 + 20 = 263, and the
            // control height becomes 266.
            table_height += 20; //к таблице добавим высоту оставшихся параметров, чтобы страницы помещались

            table.Height = table_height + 3; //3 чтобы полностью захватить таблицу с её рамкой, иначе 2 строчку не захватывает

            table.ClearSelection(); //убираем фокус
            #endregion

            #region print table

            // The bitmap matches the enlarged control size, so DrawToBitmap captures every row at
            // once and not just the visible area.
            Bitmap page_bmp = new Bitmap(table.Size.Width, table.Size.Height); //формируем страницу где будет отображаться таблица

            //рисуем всю таблицу в битмап 
            table.DrawToBitmap(page_bmp, new Rectangle(0, 0, table.Size.Width, table.Size.Height));

            // The yPos argument is ignored and recomputed. With topMargin 10 and count 3 it
            // becomes 10 + 33 + 10 = 53, the start of the first slice on the page.
            yPos = topMargin + count * 11 + 10;

            table_height = table.ColumnHeadersHeight; //высота заголовков таблицы
            // table_y_msv is the bitmap offset where the current slice begins. table_height is the
            // slice height so far, including the header on the first page only.
            int table_y_msv = 0;
            float yPosition = yPos;
            for (int j = 0; j < table.Rows.Count; j++) //цикл по всем строкам таблицы
            {
                // A break happens before the row that would not fit. For example, with
                // page_max_height 700 and yPosition 53, room is 647 px. With a 23 px header and 22
                // px rows, 28 rows (639 px) fit and the 29th starts the next slice. A single row
                // taller than the room still causes a break, even though the slice is empty of
                // rows.
                if (table_height + table.Rows[j].Height > page_max_height - yPosition)
                {
                    //разбиваем на страницы путем вырезания куска из основного битмапа и его переноса в отдельный битмап

                    Bitmap _page_bmp = new Bitmap(page_bmp.Width, table_height + 1);

                    for (int a = 0; a < _page_bmp.Width; a++)
                    {
                        for (int b = 0; b < _page_bmp.Height; b++)
                        {
                            // This guard keeps GetPixel inside the source bitmap when the extra
                            // pixel or last slice runs past its bottom.
                            if (table_y_msv + b < page_bmp.Height)
                            {
                                _page_bmp.SetPixel(a, b, page_bmp.GetPixel(a, (table_y_msv + b)));
                            }
                        }
                    }

                    _splitted_table.Add(_page_bmp); //добавляем в список страниц одну страницу битмап с таблицей
                    
                    table_y_msv += table_height; //при каждом следующем вырезании, строки будут браться начиная с позиции заголовка текущей страницы

                    table_height = 0; //теперь таблица начинает с 0

                    // After the first break, later slices get the full page height, since
                    // yPosition becomes 0.
                    yPosition = 0; //вторая таблица на следующей странице напечатается в самом начале, поэтому позиция печати 0
                }

                table_height += table.Rows[j].Height; //собираем полную высоту таблицы
            }

            // After the loop, table_height holds the rows not yet cut. This check compares it with
            // the offset, so the leftover slice is skipped only when the two happen to be equal.
            if (table_y_msv != table_height) //если последняя строчка не добавилась в список таблицу, а это здесь должно быть всегда, то выполняем
            {
                Bitmap _page_bmp = new Bitmap(page_bmp.Width, table_height + 1);

                for (int a = 0; a < _page_bmp.Width; a++)
                {
                    for (int b = 0; b < _page_bmp.Height; b++)
                    {
                        if (table_y_msv + b < page_bmp.Height)
                        {
                            _page_bmp.SetPixel(a, b, page_bmp.GetPixel(a, (table_y_msv + b)));
                        }
                    }
                }

                _splitted_table.Add(_page_bmp); //добавляем в список страниц одну страницу битмап с таблицей

                table_y_msv += table_height; //при каждом следующем вырезании, строки будут браться начиная с позиции заголовка текущей страницы

                table_height = 0; //теперь таблица начинает с 0

                yPosition = 0; //вторая таблица на следующей странице напечатается в самом начале, поэтому позиция печати 0
            }
            page_bmp.Dispose();
            #endregion

            #region reverting to original table
            // The grid is put back to no autosize and Fill docking so it lays out normally on the
            // form again. Row heights set above are kept.
            table.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            table.Dock = DockStyle.Fill;
            #endregion

            return _splitted_table;
        }

        /// <summary>
        /// Print button. It narrows bsActiveEmploees to the checked rows, or else to the selected
        /// row, asks for confirmation and a printer, and prints. Every exit path restores the
        /// original filter and reselects the row that was selected before.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            string old_filter = string.Empty;
            int _mainDataGridView_selected_row_index = -1;
            try
            {
                // Index -1 tells PrintPage to split the table again on its first page instead of
                // reusing old slices.
                splitted_table_index = -1; //сбросили свойство что таблицу уже разбили
                splitted_table.Clear();

                //////получим размер принтера в точках
                float width_mm = 0;                          //ширина принтера в мм

                try
                {
                    // This is only read to test that a printer is reachable; the value is not used
                    // afterwards.
                    width_mm = printDocument.DefaultPageSettings.PrintableArea.Width; //размер порта включая поля в мм (зависит от принтера)
                }
                catch(Exception)
                {
                    MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                    return;
                }

                //////установка параметров для печати
                printDocument.DefaultPageSettings.Landscape = true; //true - печатать горизонтально, false - печатать вертикально
                printDocument.DefaultPageSettings.Margins.Left = 10;
                printDocument.DefaultPageSettings.Margins.Top = 10;
                printDocument.DefaultPageSettings.Margins.Right = 10;
                printDocument.DefaultPageSettings.Margins.Bottom = 10;

                // page_counter picks the section printed next: 0 is main, 1 is study, 2 is
                // archive.
                page_counter = 0; //сбрасываем счетчик печатаемых страниц для нового печатания

                ////////выбор печатать все записи или только выделенные
                string _mainDataGridView_selected_row_id = string.Empty;
                if (mainDataGridView.SelectedRows.Count > 0)
                {
                    // The selected row's index and id are saved before the filter changes, because
                    // filtering rebuilds the grid rows and drops the selection.
                    _mainDataGridView_selected_row_id = mainDataGridView.Rows[mainDataGridView.SelectedRows[0].Index].Cells["id"].Value.ToString(); //запоминаем id выделенной строки
                    _mainDataGridView_selected_row_index = mainDataGridView.SelectedRows[0].Index;
                }

                old_filter = bsActiveEmploees.Filter;
                // The existing filter is wrapped in parentheses so the AND applies to the whole
                // previous expression.
                bsActiveEmploees.Filter = "(" + old_filter + ") AND isChecked=True";

                // Checked rows take priority. The single selected row is printed only when no row
                // is checked.
                if (bsActiveEmploees.Count > 0)
                {
                    DialogResult dr = MessageBox.Show("Распечатать выбранные записи?", "Подтверждение", MessageBoxButtons.YesNoCancel);
                    if (dr != DialogResult.Yes)
                    {
                        bsActiveEmploees.Filter = old_filter; //вернули назад фильтрацию

                        //вернули выделенную запись
                        if (_mainDataGridView_selected_row_index != -1)
                        {
                            mainDataGridView.Rows[_mainDataGridView_selected_row_index].Selected = true;
                        }

                        return;
                    }

                    //если ширина печатаемых полей, таблицы выходит за рамки (особенно если будет произведен квадратный рисунок)
                    //то предупредим об этом пользователя, что на печать выводится не полностью информация
                    //задаем "вычисленный" калибр для 15-и дюймового экрана

                    int mainDataGridView_visible_columns = 0;
                    for (int i = 0; i < mainDataGridView.Columns.Count; i++)
                    {
                        if (mainDataGridView.Columns[i].Visible)
                        {
                            mainDataGridView_visible_columns += mainDataGridView.Columns[i].Width;
                        }
                    }

                    // Visible column widths above 1169 only produce a warning; printing can go on,
                    // with the extra width cut off.
                    if (mainDataGridView_visible_columns > 1169)
                    {
                        DialogResult _dr = MessageBox.Show("Границы окна выходят за область печати! Продолжить?", "Подтверждение", MessageBoxButtons.YesNoCancel);
                        if (_dr != DialogResult.Yes)
                        {
                            bsActiveEmploees.Filter = old_filter; //вернули назад фильтрацию

                            //вернули выделенную запись
                            if (_mainDataGridView_selected_row_index != -1)
                            {
                                mainDataGridView.Rows[_mainDataGridView_selected_row_index].Selected = true;
                            }

                            return;
                        }
                    }
                }
                else
                {
                    //печатаем только выделенную запись

                    if (_mainDataGridView_selected_row_id != string.Empty)
                    {
                        // The id is inserted directly into the filter expression. It comes from
                        // the grid's id cell.
                        bsActiveEmploees.Filter = "(" + old_filter + ") AND id=" + _mainDataGridView_selected_row_id;
                        if (bsActiveEmploees.Count > 0)
                        {
                            DialogResult dr = MessageBox.Show("Распечатать выбранные записи?", "Подтверждение", MessageBoxButtons.YesNoCancel);
                            if (dr != DialogResult.Yes)
                            {
                                bsActiveEmploees.Filter = old_filter; //вернули назад фильтрацию

                                //вернули выделенную запись
                                if (_mainDataGridView_selected_row_index != -1)
                                {
                                    mainDataGridView.Rows[_mainDataGridView_selected_row_index].Selected = true;
                                }

                                return;
                            }

                            //если ширина печатаемых полей, таблицы выходит за рамки (особенно если будет произведен квадратный рисунок)
                            //то предупредим об этом пользователя, что на печать выводится не полностью информация
                            //задаем "вычисленный" калибр для 15-и дюймового экрана

                            int mainDataGridView_visible_columns = 0;
                            for (int i = 0; i < mainDataGridView.Columns.Count; i++)
                            {
                                if (mainDataGridView.Columns[i].Visible)
                                {
                                    mainDataGridView_visible_columns += mainDataGridView.Columns[i].Width;
                                }
                            }

                            if (mainDataGridView_visible_columns > 1169)
                            {
                                DialogResult _dr = MessageBox.Show("Границы окна выходят за область печати! Продолжить?", "Подтверждение", MessageBoxButtons.YesNoCancel);
                                if (_dr != DialogResult.Yes)
                                {
                                    bsActiveEmploees.Filter = old_filter; //вернули назад фильтрацию

                                    //вернули выделенную запись
                                    if (_mainDataGridView_selected_row_index != -1)
                                    {
                                        mainDataGridView.Rows[_mainDataGridView_selected_row_index].Selected = true;
                                    }

                                    return;
                                }
                            }
                        }
                    }
                }


                ////////отображаем диалог выбора принтера и сводим всё к одному виду - печатает всё указанное (из выбора - одну страницу, из выбора - от 1 до ...)
                if (printDialog.ShowDialog() != DialogResult.OK)
                {
                    // Cancelling the printer dialog returns without printing, after restoring the
                    // filter and selection like the other exits.
                    bsActiveEmploees.Filter = old_filter; //вернули назад фильтрацию

                    //вернули выделенную запись
                    if (_mainDataGridView_selected_row_index != -1)
                    {
                        mainDataGridView.Rows[_mainDataGridView_selected_row_index].Selected = true;
                    }

                    return;
                }

                printing_page = 0; //сбрасываем индекс текущий печатаемой страницы

                // The page range is kept as a from/to pair that PrintPage compares against
                // printing_page.
                if (printDialog.PrinterSettings.PrintRange == PrintRange.AllPages)
                {
                    printing_page_from = 0;
                    printing_page_to = int.MaxValue;
                }
                else
                {
                    printing_page_from = printDialog.PrinterSettings.FromPage;
                    printing_page_to = printDialog.PrinterSettings.ToPage;
                }

                //если стоит печать текущей страницы и это случай одиночных записей в основном DataGrid печатаем одну запись без проблем, а если записей полный список, то компонент печати ругается на "неправильность задания страницы печати" и выводит одну страницу
                if (printing_page_from == 0 && printing_page_to == 0)
                {
                    printing_page_from = 0;
                    printing_page_to = int.MaxValue;
                }

                //сформированно отправляем на печать
                try
                {
                    printDocument.Print();
                }
                catch(System.ComponentModel.Win32Exception _ex)
                {
                    // The form is reactivated first, so the message box appears over the main
                    // window and not behind the print dialog.
                    Activate();

                    // Native error 32 is the Windows sharing violation, raised when the output
                    // file is held open by another process, such as when printing to a file.
                    if (_ex.NativeErrorCode == 32)
                    {
                        MessageBox.Show("Невозможно выполнить операцию! Файл с таким названием уже открыт.");
                    }
                    else
                    {
                        MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                    }
                }
                catch(Exception)
                {
                    Activate();
                    MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                }

                //////сбрасываем параметры
                bsActiveEmploees.Filter = old_filter; //вернули назад фильтрацию
                // old_filter is emptied after the normal restore, so the finally block does not
                // restore it a second time.
                old_filter = string.Empty;

                //вернули выделенную запись
                if (_mainDataGridView_selected_row_index != -1)
                {
                    mainDataGridView.Rows[_mainDataGridView_selected_row_index].Selected = true;
                }
            }
            catch(Exception ex)
            {
                handleException(ex);
            }
            finally
            {
                //вернули фильтрацию для watcher работал дальше
                if (old_filter != string.Empty)
                {
                    bsActiveEmploees.Filter = old_filter; //вернули назад фильтрацию
                    old_filter = string.Empty;

                    //вернули выделенную запись
                    if (_mainDataGridView_selected_row_index != -1)
                    {
                        mainDataGridView.Rows[_mainDataGridView_selected_row_index].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// One call prints one sheet. splitted_table_index is -1 when the current section has not
        /// been split yet, and otherwise points to the next slice. The section's state is cleared
        /// once its last slice is drawn.
        /// </summary>
        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            float yPos = 0;
            int count = 0;

            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;

            // Main section. Every branch below repeats the same steps for its own grid and title.
            if (page_counter == 0) //главная страница
            {
                /////
                if (splitted_table_index != -1 && splitted_table_index < splitted_table.Count)
                {
                    yPos = topMargin + count * 11;
                    e.Graphics.DrawString("Эффективный Сотрудник/Главная", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                    count += 3; //увеличиваем отступ

                    //созд таблицу из клетки в клетку с заранее заданными ширинами столбцов
                    yPos = topMargin + count * 11;
                    e.Graphics.DrawImage(splitted_table[splitted_table_index], leftMargin, yPos);
                    // topMargin and count are advanced but not used again on this page.
                    topMargin = topMargin + splitted_table[splitted_table_index].Height + 5;

                    count++;
                    ////////

                    splitted_table_index++;

                    if (splitted_table_index < splitted_table.Count)
                    {
                        e.HasMorePages = true;
                        printing_page++;
                        // printing_page counts the sheets already produced. Once it reaches
                        // printing_page_to, no further pages are requested.
                        if (printing_page >= printing_page_to) //достигнут последний запланированный к печати лист бумаги
                        {
                            e.HasMorePages = false;
                        }

                        // Pages before the range start are drawn, then wiped to white and
                        // overdrawn by a recursive call on the same sheet. Only the first page
                        // inside the range stays visible on that sheet.
                        if (printing_page < printing_page_from) //указанное количество не отпечатали
                        {
                            e.Graphics.Clear(Color.White); //очищаем место, чтобы повторно "невидимо" напечатать изображение
                            printDocument_PrintPage(sender, e);
                        }
                    }
                    else
                    {
                        // The last slice was drawn, so the split state is reset and the next call
                        // finds index -1 again.
                        splitted_table_index = -1;
                        splitted_table.Clear();
                    }
                }
                else
                {
                    if (splitted_table_index == -1)
                    {
                        /////
                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString("Эффективный Сотрудник/Главная", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        // The first call splits the grid. The usable height is the page bottom
                        // minus 85, which leaves room for the title lines and margins.
                        splitted_table = splitTable(mainDataGridView, leftMargin, topMargin, yPos, count, e.PageBounds.Bottom - 85); //расчетный размер по вертикали
                        splitted_table_index = 0;

                        ///////

                        if (splitted_table.Count > 0)
                        {
                            //созд таблицу из клетки в клетку с заранее заданными ширинами столбцов
                            e.Graphics.DrawImage(splitted_table[splitted_table_index], leftMargin, yPos);
                            topMargin = topMargin + splitted_table[splitted_table_index].Height + 5;

                            count++;
                            ////////

                            splitted_table_index++;
                        }

                        if (splitted_table_index < splitted_table.Count)
                        {
                            e.HasMorePages = true;
                            printing_page++;
                            if (printing_page >= printing_page_to) //достигнут последний запланированный к печати лист бумаги
                            {
                                e.HasMorePages = false;
                            }

                            if (printing_page < printing_page_from) //указанное количество не отпечатали
                            {
                                e.Graphics.Clear(Color.White); //очищаем место, чтобы повторно "невидимо" напечатать изображение
                                printDocument_PrintPage(sender, e);
                            }

                            // More slices remain, so page_counter is not advanced. The next call
                            // goes into the continuation branch above.
                            return;
                        }
                    }

                    // This is reached when the whole table fit on one slice, or when no slices
                    // were produced.
                    if (splitted_table_index == splitted_table.Count)
                    {
                        /////
                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString("Эффективный Сотрудник/Главная", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 3; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        splitted_table_index = -1;
                        splitted_table.Clear();
                    }

                    page_counter++; //увеличиваем счетчик страниц
                    // This sets HasMorePages to false after the section ends, so the print job
                    // stops here even though page_counter now points to the next section.
                    e.HasMorePages = false;
                }
            }
            else if (page_counter == 1) //страница для изучения
            {
                /////
                if (splitted_table_index != -1 && splitted_table_index < splitted_table.Count)
                {
                    yPos = topMargin + count * 11;
                    e.Graphics.DrawString("Эффективный Сотрудник/Исследование", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                    count += 3; //увеличиваем отступ

                    //созд таблицу из клетки в клетку с заранее заданными ширинами столбцов
                    yPos = topMargin + count * 11;
                    e.Graphics.DrawImage(splitted_table[splitted_table_index], leftMargin, yPos);
                    topMargin = topMargin + splitted_table[splitted_table_index].Height + 5;

                    count++;
                    ////////

                    splitted_table_index++;

                    if (splitted_table_index < splitted_table.Count)
                    {
                        e.HasMorePages = true;
                        printing_page++;
                        if (printing_page >= printing_page_to) //достигнут последний запланированный к печати лист бумаги
                        {
                            e.HasMorePages = false;
                        }

                        if (printing_page < printing_page_from) //указанное количество не отпечатали
                        {
                            e.Graphics.Clear(Color.White); //очищаем место, чтобы повторно "невидимо" напечатать изображение
                            printDocument_PrintPage(sender, e);
                        }
                    }
                    else
                    {
                        splitted_table_index = -1;
                        splitted_table.Clear();
                    }
                }
                else
                {
                    if (splitted_table_index == -1)
                    {
                        /////
                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString("Эффективный Сотрудник/Исследование", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        // This is the same split-and-draw step as for the main section, using the
                        // study grid.
                        splitted_table = splitTable(researchingDataGridView, leftMargin, topMargin, yPos, count, e.PageBounds.Bottom - 85); //расчетный размер по вертикали
                        splitted_table_index = 0;

                        //таблица пришла с битмапами для печати
                        ///////

                        if (splitted_table.Count > 0)
                        {
                            //созд таблицу из клетки в клетку с заранее заданными ширинами столбцов
                            e.Graphics.DrawImage(splitted_table[splitted_table_index], leftMargin, yPos);
                            topMargin = topMargin + splitted_table[splitted_table_index].Height + 5;

                            count++;
                            ////////

                            splitted_table_index++;
                        }

                        if (splitted_table_index < splitted_table.Count)
                        {
                            e.HasMorePages = true;
                            printing_page++;
                            if (printing_page >= printing_page_to) //достигнут последний запланированный к печати лист бумаги
                            {
                                e.HasMorePages = false;
                            }

                            if (printing_page < printing_page_from) //указанное количество не отпечатали
                            {
                                e.Graphics.Clear(Color.White); //очищаем место, чтобы повторно "невидимо" напечатать изображение
                                printDocument_PrintPage(sender, e);
                            }

                            return;
                        }
                    }

                    if (splitted_table_index == splitted_table.Count)
                    {
                        /////
                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString("Эффективный Сотрудник/Исследование", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 3; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        splitted_table_index = -1;
                        splitted_table.Clear();
                    }

                    page_counter++; //увеличиваем счетчик страниц
                    e.HasMorePages = false;
                }
            }
            else if (page_counter == 2) //страница для архива
            {
                /////
                if (splitted_table_index != -1 && splitted_table_index < splitted_table.Count)
                {
                    yPos = topMargin + count * 11;
                    e.Graphics.DrawString("Эффективный Сотрудник/Архив", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                    count += 3; //увеличиваем отступ

                    //созд таблицу из клетки в клетку с заранее заданными ширинами столбцов
                    yPos = topMargin + count * 11;
                    e.Graphics.DrawImage(splitted_table[splitted_table_index], leftMargin, yPos);
                    topMargin = topMargin + splitted_table[splitted_table_index].Height + 5;

                    count++;
                    ////////

                    splitted_table_index++;

                    if (splitted_table_index < splitted_table.Count)
                    {
                        e.HasMorePages = true;
                        printing_page++;
                        if (printing_page >= printing_page_to) //достигнут последний запланированный к печати лист бумаги
                        {
                            e.HasMorePages = false;
                        }

                        if (printing_page < printing_page_from) //указанное количество не отпечатали
                        {
                            e.Graphics.Clear(Color.White); //очищаем место, чтобы повторно "невидимо" напечатать изображение
                            printDocument_PrintPage(sender, e);
                        }
                    }
                    else
                    {
                        splitted_table_index = -1;
                        splitted_table.Clear();
                    }
                }
                else
                {
                    if (splitted_table_index == -1)
                    {
                        /////
                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString("Эффективный Сотрудник/Архив", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        // This is the same split-and-draw step as for the main section, using the
                        // archive grid.
                        splitted_table = splitTable(archiveDataGridView, leftMargin, topMargin, yPos, count, e.PageBounds.Bottom - 85); //расчетный размер по вертикали
                        splitted_table_index = 0;

                        ///////

                        if (splitted_table.Count > 0)
                        {
                            //созд таблицу из клетки в клетку с заранее заданными ширинами столбцов
                            e.Graphics.DrawImage(splitted_table[splitted_table_index], leftMargin, yPos);
                            topMargin = topMargin + splitted_table[splitted_table_index].Height + 5;

                            count++;
                            ////////

                            splitted_table_index++;
                        }

                        if (splitted_table_index < splitted_table.Count)
                        {
                            e.HasMorePages = true;
                            printing_page++;
                            if (printing_page >= printing_page_to) //достигнут последний запланированный к печати лист бумаги
                            {
                                e.HasMorePages = false;
                            }

                            if (printing_page < printing_page_from) //указанное количество не отпечатали
                            {
                                e.Graphics.Clear(Color.White); //очищаем место, чтобы повторно "невидимо" напечатать изображение
                                printDocument_PrintPage(sender, e);
                            }

                            return;
                        }
                    }

                    if (splitted_table_index == splitted_table.Count)
                    {
                        /////
                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString("Эффективный Сотрудник/Архив", new Font(FontFamily.GenericMonospace, 10, FontStyle.Bold), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 3; //увеличиваем отступ

                        yPos = topMargin + count * 11;
                        e.Graphics.DrawString(string.Empty, new Font(FontFamily.GenericMonospace, 10), Brushes.Black, leftMargin, yPos, new StringFormat());
                        count += 1; //увеличиваем отступ

                        splitted_table_index = -1;
                        splitted_table.Clear();
                    }

                    page_counter++; //увеличиваем счетчик страниц
                    e.HasMorePages = false;
                }
            }
            else e.HasMorePages = false; //напечатали все
        }

        private void button12_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }

        private void button14_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }

        /// <summary>
        /// Only the first report whose name equals old_name is renamed; later duplicates keep the
        /// old name.
        /// </summary>
        private void renameReportInDB(string old_name, string new_name)
        {
            for (int i = 0; i < solnelioDB.Reports.Rows.Count; i++)
            {
                SolnelioDB.ReportsRow reportsRow = (SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[i];

                if (reportsRow.name == old_name)
                {
                    reportsRow.name = new_name;
                    // AcceptChanges marks the rename as the row's original state, so the table no
                    // longer holds it as a pending change for an update.
                    solnelioDB.Reports.AcceptChanges();
                    return;
                }
            }

            // This message shows only when no report name matched.
            MessageBox.Show("Данный отчет отсутствует в базе. " + old_name);
        }
	}
}
