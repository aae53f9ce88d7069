/*
 * Event handlers for the main form's employee grids, which work on the shared solnelioDB tables
 * through the binding sources bsActiveEmploees, bsArchive, bsResearching and bsProcessing. They
 * reveal and re-mask coded names in the processing grid, print the archive, filter the grids down
 * to chosen ids, change research dates, and build and list aggregated reports. Several fields
 * carry state between handlers. is_empty_sort stops processingDataGridView_SelectionChanged from
 * reacting to selections made in code. The sorting flags and saved row ids let the Sorted handlers
 * reselect the same record. ids_filter is a text prefix added to and removed from the
 * binding-source filters. is_data_binding_enabled switches off the count labels and row colouring
 * while a checkbox edit is being committed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;

using System.Runtime.CompilerServices;

using System.Collections.Generic;


using System.Drawing.Imaging;

namespace VeldeTo
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Toggles the processing grid between masked and real names, using
        /// is_coded_fio_showed_by_button to pick the direction. When names are shown, it writes the
        /// mask back and returns. Otherwise it copies FIO into fioCoded for the checked rows that
        /// have a test1Result, or for the selected row if no row is checked. It then reselects a
        /// row by id and sets the flag, so the next click masks the names again.
        /// </summary>
        private void button13_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (is_coded_fio_showed_by_button)
                {
                    // The row edits are bracketed by setEnabledDataGrids(false) and
                    // setEnabledDataGrids(true), as they are everywhere else in this file where
                    // rows are changed in bulk.
                    setEnabledDataGrids(false);
                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow erow = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                        // Only rows that now show the real name (fioCoded equal to FIO) and have a
                        // non-empty test1Result are masked; other rows keep their fioCoded value.
                        if (erow.isProcessing && erow.fioCoded == erow.FIO && erow.test1Result != string.Empty)
                            erow.fioCoded = "**********";
                    }
                    is_coded_fio_showed_by_button = false;
                    is_coded_fio_showed = false;
                    setEnabledDataGrids(true);
                    return;
                }

                // This suspension is undone by ResumeBinding in the finally block, which runs on
                // every return below, including the early returns after the warnings.
                bsProcessing.SuspendBinding();

                // Stays true until the loop below has selected one qualifying row in the grid, so
                // at most one grid row is selected by that loop.
                bool is_one_row_selected = true;
                List<SolnelioDB.EmploeesRow> for_coding = new List<SolnelioDB.EmploeesRow>();

                bool is_first_selected_coded = false;

                // Grid rows are matched to table rows through the id in column
                // dataGridViewTextBoxColumn40; int.Parse throws on a missing value, and
                // handleException receives the error.
                if (processingDataGridView.SelectedRows.Count > 0)
                {
                    int sel_id = int.Parse(processingDataGridView.Rows[processingDataGridView.SelectedRows[0].Index].Cells["dataGridViewTextBoxColumn40"].Value.ToString());
                    for (int j = 0; j < solnelioDB.Emploees.Rows.Count; j++)
                    {
                        SolnelioDB.EmploeesRow er = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[j];
                        if (er.id == sel_id)
                        {
                            // If the selected row is itself checked and has a test result, the
                            // loop below leaves the current selection alone instead of moving it
                            // to the first qualifying row.
                            if (er.isProcessingChecked && er.test1Result != string.Empty)
                            {
                                is_first_selected_coded = true;
                            }
                            break;
                        }
                    }
                }

                bool is_any_checked = false;

                // Gathers, in table order, every checked row with a non-empty test1Result, and
                // notes whether any row is checked at all.
                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    SolnelioDB.EmploeesRow erow = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                    if (erow.isProcessingChecked)
                        is_any_checked = true;

                    if (erow.isProcessingChecked && erow.test1Result != string.Empty)
                    {
                        if (is_one_row_selected && !is_first_selected_coded)
                        {
                            is_one_row_selected = false;
                            for (int j = 0; j < processingDataGridView.Rows.Count; j++)
                            {
                                int dg_id = int.Parse(processingDataGridView.Rows[j].Cells["dataGridViewTextBoxColumn40"].Value.ToString());
                                if (dg_id == erow.id)
                                {
                                    // is_empty_sort is held true while Selected is set, so
                                    // processingDataGridView_SelectionChanged returns without
                                    // starting processingSelChangeTimer.
                                    is_empty_sort = true;
                                    processingDataGridView.Rows[j].Selected = true;
                                    is_empty_sort = false;
                                    break;
                                }
                            }
                        }
                        for_coding.Add(erow);
                    }
                }

                // If some rows are checked but none of them has a test result, the selected row is
                // not used as a fallback; the user is warned and nothing changes.
                if (is_any_checked && for_coding.Count == 0)
                {
                    MessageBox.Show("Для выполнения операции необходимо выбрать одну или несколько зашифрованных записей!", "Предупреждение");
                    return;
                }

                int first_sel_id = -1;

                // The selected row's id becomes first_sel_id whenever it has a test result, and
                // the row itself is used only when the checked rows gave nothing. Example: no rows
                // checked, selected row id 9 with a result, so for_coding holds row 9 and
                // first_sel_id is 9.
                if (processingDataGridView.SelectedRows.Count > 0)
                {
                    int sel_id = int.Parse(processingDataGridView.Rows[processingDataGridView.SelectedRows[0].Index].Cells["dataGridViewTextBoxColumn40"].Value.ToString());
                    for (int j = 0; j < solnelioDB.Emploees.Rows.Count; j++)
                    {
                        SolnelioDB.EmploeesRow er = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[j];
                        if (er.id == sel_id)
                        {
                            if (er.test1Result != string.Empty)
                            {
                                first_sel_id = sel_id;
                                if (for_coding.Count == 0)
                                    for_coding.Add(er);
                            }
                            break;
                        }
                    }
                }

                // Reached empty when nothing is checked and the selected row is missing or has no
                // test result.
                if (for_coding.Count == 0)
                {
                    MessageBox.Show("Для выполнения операции необходимо выбрать одну или несколько зашифрованных записей!", "Предупреждение");
                    return;
                }




                // Set before the edits and cleared only at the end, so selection changes caused by
                // the edits do not start the timer.
                is_empty_sort = true;
                setEnabledDataGrids(false);

                // If no selected row supplied first_sel_id, the first row in for_coding becomes
                // the one to reselect.
                for (int j = 0; j < for_coding.Count; j++)
                {
                    if (first_sel_id == -1)
                        first_sel_id = for_coding[j].id;
                    for_coding[j].fioCoded = for_coding[j].FIO;
                }

                setEnabledDataGrids(true);
                // The row is found again by id rather than by index, because the edits may have
                // refreshed the grid rows.
                if (first_sel_id != -1)
                {
                    for (int j = 0; j < processingDataGridView.Rows.Count; j++)
                    {
                        if (first_sel_id == int.Parse(processingDataGridView.Rows[j].Cells["dataGridViewTextBoxColumn40"].Value.ToString()))
                        {
                            is_empty_sort = true;
                            processingDataGridView.Rows[j].Selected = true;
                            is_empty_sort = false;
                            break;
                        }
                    }
                }
                is_empty_sort = false;

                // With this flag set, the next click, or switching away from tab 2, masks the
                // revealed names again.
                is_coded_fio_showed_by_button = true;

            }
            catch (Exception excp)
            {
                handleException(excp);
            }
            finally
            {
                bsProcessing.ResumeBinding();
            }
        }

        /// <summary>
        /// Selections made in code are bracketed by is_empty_sort and ignored here; any other
        /// change enables processingSelChangeTimer, whose tick does the follow-up work.
        /// </summary>
        private void processingDataGridView_SelectionChanged(object sender, System.EventArgs e)
        {
            if (is_empty_sort)
                return;
            processingSelChangeTimer.Enabled = true;
        }
        /// <summary>
        /// Leaving tab index 2 while names are revealed re-masks them under the same condition that
        /// button13_Click uses. This handler clears is_coded_fio_showed_by_button but leaves
        /// is_coded_fio_showed as it is.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (is_coded_fio_showed_by_button && tabControl1.SelectedIndex != 2)
                {
                    setEnabledDataGrids(false);
                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow erow = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                        if (erow.isProcessing && erow.fioCoded == erow.FIO && erow.test1Result != string.Empty)
                            erow.fioCoded = "**********";
                    }
                    setEnabledDataGrids(true);
                    is_coded_fio_showed_by_button = false;
                }
            }
            catch (Exception excp)
            {
                handleException(excp);
            }
        }

        /// <summary>
        /// Prints either the checked archive rows or, if none are checked, the selected row. It
        /// does this by narrowing bsArchive.Filter for the print job. Every exit path after the
        /// filter change puts hfilter back and reselects the row at the saved index.
        /// </summary>
        private void printArchiveButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                splitted_table_index = -1;
                splitted_table.Clear();
                float nWidth;
                // Reading PrintableArea checks that a printer is reachable; if it throws, the
                // handler stops before any filter or page setting is changed.
                try
                {
                    nWidth = printDocument.DefaultPageSettings.PrintableArea.Width;
                }
                catch (Exception)
                {
                    MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                    return;
                }

                printDocument.DefaultPageSettings.Landscape = true;

                printDocument.DefaultPageSettings.Margins.Left = 10;
                printDocument.DefaultPageSettings.Margins.Top = 10;
                printDocument.DefaultPageSettings.Margins.Right = 10;
                printDocument.DefaultPageSettings.Margins.Bottom = 10;

                // Page counters and the splitted_table state are reset so that each print job
                // starts from a clean state.
                page_counter = 2;

                string id_sel = string.Empty;
                int selected_index = -1;

                if (archiveDataGridView.SelectedRows.Count > 0)
                {
                    id_sel = archiveDataGridView.Rows[archiveDataGridView.SelectedRows[0].Index].Cells["archive_id"].Value.ToString();
                    selected_index = archiveDataGridView.SelectedRows[0].Index;
                }
                string hfilter = bsArchive.Filter;
                // The current filter is wrapped in parentheses and combined with isChecked=True,
                // so bsArchive.Count then counts only the checked rows that are visible.
                bsArchive.Filter = "(" + hfilter + ") AND isChecked=True";

                if (bsArchive.Count > 0)
                {
                    if (MessageBox.Show("Распечатать выбранные записи?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    {
                        bsArchive.Filter = hfilter;
                        if (selected_index != -1)
                            archiveDataGridView.Rows[selected_index].Selected = true;
                        return;
                    }


                    // Adds up the widths of the visible columns; a total over 1169 asks the user
                    // whether to print anyway.
                    int full_width = 0;
                    for (int j = 0; j < archiveDataGridView.Columns.Count; j++)
                        if (archiveDataGridView.Columns[j].Visible)
                            full_width += archiveDataGridView.Columns[j].Width;
                    if (full_width > 1169)
                    {
                        if (MessageBox.Show("Границы окна выходят за область печати! Продолжить?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                        {
                            bsArchive.Filter = hfilter;
                            if (selected_index != -1)
                                archiveDataGridView.Rows[selected_index].Selected = true;
                            return;
                        }
                    }
                }
                else
                {
                    // With nothing checked, the filter is narrowed to the selected row's
                    // archive_id. With no row selected either, the filter keeps the isChecked
                    // clause and the print dialog is still shown.
                    if (id_sel != string.Empty)
                    {
                        bsArchive.Filter = "(" + hfilter + ") AND id=" + id_sel;


                        if (bsArchive.Count > 0)
                        {
                            if (MessageBox.Show("Распечатать выбранные записи?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                            {
                                bsArchive.Filter = hfilter;
                                if (selected_index != -1)
                                    archiveDataGridView.Rows[selected_index].Selected = true;
                                return;
                            }


                            int full_width = 0;
                            for (int j = 0; j < archiveDataGridView.Columns.Count; j++)
                                if (archiveDataGridView.Columns[j].Visible)
                                    full_width += archiveDataGridView.Columns[j].Width;
                            if (full_width > 1169)
                            {
                                if (MessageBox.Show("Границы окна выходят за область печати! Продолжить?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                                {
                                    bsArchive.Filter = hfilter;
                                    if (selected_index != -1)
                                        archiveDataGridView.Rows[selected_index].Selected = true;
                                    return;
                                }
                            }
                        }
                    }
                }

                // Cancelling the print dialog restores the filter and the selection just as the
                // other early exits do.
                if (printDialog.ShowDialog() != DialogResult.OK)
                {
                    bsArchive.Filter = hfilter;
                    if (selected_index != -1)
                        archiveDataGridView.Rows[selected_index].Selected = true;
                    return;
                }


                printing_page = 0;

                // printing_page_from and printing_page_to bound the pages to print. All pages maps
                // to 0 through int.MaxValue, and a range of 0 to 0 is treated the same way.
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
                if (printing_page_from == 0 && printing_page_to == 0)
                {
                    printing_page_from = 0;
                    printing_page_to = int.MaxValue;
                }

                try
                {
                    printDocument.Print();
                }
                catch (Win32Exception exc)
                {
                    Activate();
                    // Native error 32 is shown as "file already open"; any other Win32 error, and
                    // any other exception, is reported as the printer being unavailable.
                    if (exc.NativeErrorCode == 32)
                    {
                        MessageBox.Show("Невозможно выполнить операцию! Файл с таким названием уже открыт.");
                    }
                    else
                    {
                        MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                    }
                }
                catch (Exception exc)
                {
                    Activate();
                    MessageBox.Show("Невозможно выполнить операцию! Принтер недоступен.");
                }

                // Runs after both a successful print and a failed one, because the catches above
                // do not return.
                bsArchive.Filter = hfilter;
                if (selected_index != -1)
                    archiveDataGridView.Rows[selected_index].Selected = true;
            }
            catch (Exception excp)
            {
                handleException(excp);
            }
        }

        /// <summary>
        /// With no selected row, the grid is given focus. Otherwise the selected record's id is
        /// saved, so researchingDataGridView_Sorted can reselect it later.
        /// </summary>
        private void researchingDataGridView_SelectionChanged(object sender, System.EventArgs e)
        {
            if (researchingDataGridView.SelectedRows.Count == 0)
            {
                researchingDataGridView.Select();
            }
            else
            {
                // While a sort is in progress, the selection changes come from reordering, and
                // saving them would overwrite the row that should be restored. Mono rebuilds the
                // rows when a record moves in the sorted list and selects one before its cells are
                // bound, so the id cell can be null then.
                if (!is_researching_dg_sorting && researchingDataGridView.Rows[researchingDataGridView.SelectedRows[0].Index].Cells["dataGridViewTextBoxColumn39"].Value != null)
                    researching_selected_row_id = int.Parse(researchingDataGridView.Rows[researchingDataGridView.SelectedRows[0].Index].Cells["dataGridViewTextBoxColumn39"].Value.ToString());
            }
        }
        /// <summary>
        /// Keeps helpButton a fixed distance from the form's right edge, with x equal to Size.Width
        /// minus help_button_shift. For example, a width of 1024 and a shift of 40 place it at x
        /// 984. It also repaints the first two tab pages.
        /// </summary>
        private void MainForm_Resize(object sender, System.EventArgs e)
        {
            try
            {
                helpButton.SetBounds(
                    Size.Width - help_button_shift,
                    helpButton.Bounds.Y,
                    helpButton.Bounds.Width,
                    helpButton.Bounds.Height);

                tabControl1.TabPages[0].Invalidate();
                tabControl1.TabPages[1].Invalidate();
            }
            catch (Exception excp)
            {
                handleException(excp);
            }
        }

        private void helpButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Control.MousePosition is in screen coordinates, so the menu opens where the
                // cursor is.
                helpContextMenu.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        private void оПрограммеToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            try
            {
                // The About box is shown modally and disposed once it closes.
                AboutBox ab = new AboutBox();
                ab.ShowDialog();
                ab.Dispose();
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Colours each researching grid row from the row at the same index in bsResearching.List,
        /// so it relies on the grid rows and the list being in the same order. Imported rows turn
        /// pink. Color.Empty resets the others, so a row that was reused after re-sorting loses an
        /// earlier pink.
        /// </summary>
        private void colorizeResearchingDataGrid()
        {
            for (int i = 0; i < bsResearching.List.Count; i++)
            {
                SolnelioDB.EmploeesRow er = (SolnelioDB.EmploeesRow)((DataRowView)bsResearching.List[i]).Row;
                if (er.isImported)
                    researchingDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                else
                    researchingDataGridView.Rows[i].DefaultCellStyle.BackColor = Color.Empty;
            }
        }

        private void researchingDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Skipped while a checkbox commit is in progress; see
            // mainDataGridView_CellContentClick.
            if (!is_data_binding_enabled)
                return;
            try
            {
                colorizeResearchingDataGrid();
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Clears the sorting flag, then recolours because the row order has changed. It then looks
        /// up the saved id by scanning the rows, because the record's index has probably changed.
        /// </summary>
        private void researchingDataGridView_Sorted(object sender, EventArgs e)
        {
            try
            {
                is_researching_dg_sorting = false;
                colorizeResearchingDataGrid();



                if (researching_selected_row_id != -1)
                {
                    for (int k = 0; k < researchingDataGridView.Rows.Count; k++)
                    {
                        if (researching_selected_row_id == int.Parse(researchingDataGridView.Rows[k].Cells["dataGridViewTextBoxColumn39"].Value.ToString()))
                        {
                            researchingDataGridView.Rows[k].Selected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// This entry, the two other help entries and agregationButton only show a notice that the
        /// feature is not available in the demo.
        /// </summary>
        private void условныеОбозначенияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная информация недоступна в демо-версии программы!");
        }

        /// <summary>
        /// Acts only when is_processing_dg_sorting was set before the sort; the flag is cleared so
        /// that a later sort without it is ignored.
        /// </summary>
        private void processingDataGridView_Sorted(object sender, EventArgs e)
        {
            try
            {
                if (!is_processing_dg_sorting)
                    return;
                is_processing_dg_sorting = false;

                if (processing_selected_row_id != -1)
                {
                    for (int k = 0; k < processingDataGridView.Rows.Count; k++)
                    {
                        if (processing_selected_row_id == int.Parse(processingDataGridView.Rows[k].Cells["dataGridViewTextBoxColumn40"].Value.ToString()))
                        {
                            processingDataGridView.Rows[k].Selected = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        private void классификацияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная информация недоступна в демо-версии программы!");
        }

        private void инструкцияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная информация недоступна в демо-версии программы!");
        }


        /// <summary>
        /// Narrows the active, researching and processing grids to the checked employees, or to the
        /// selected row if none is checked. It puts an id expression in front of each filter and
        /// keeps that expression in ids_filter, so showButton_Click can remove it again.
        /// </summary>
        private void stayButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> sel_ids = new List<int>();

                for (int k = 0; k < bsActiveEmploees.Count; k++)
                    if (((SolnelioDB.EmploeesRow)((DataRowView)bsActiveEmploees.List[k]).Row).isChecked)
                        sel_ids.Add(((SolnelioDB.EmploeesRow)((DataRowView)bsActiveEmploees.List[k]).Row).id);
                if (sel_ids.Count == 0)
                {
                    if (mainDataGridView.SelectedRows.Count > 0)
                        sel_ids.Add(int.Parse(mainDataGridView.Rows[mainDataGridView.SelectedRows[0].Index].Cells["id"].Value.ToString()));
                }

                if (sel_ids.Count > 0)
                {
                    if (MessageBox.Show("Отобразить только выбранные записи?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                        return;

                    string e_filter = bsActiveEmploees.Filter;
                    string a_filter = bsArchive.Filter;
                    string r_filter = bsResearching.Filter;
                    string p_filter = bsProcessing.Filter;

                    // Any earlier id prefix is stripped from the saved filters by exact text
                    // replacement, so pressing the button again replaces the old selection instead
                    // of stacking a second one.
                    if (ids_filter != string.Empty)
                    {
                        e_filter = e_filter.Replace(ids_filter, string.Empty);
                        a_filter = a_filter.Replace(ids_filter, string.Empty);
                        r_filter = r_filter.Replace(ids_filter, string.Empty);
                        p_filter = p_filter.Replace(ids_filter, string.Empty);
                    }
                    ids_filter = "(";
                    ids_filter_list.Clear();

                    // Sorting lets runs of consecutive ids collapse into ranges. Example: ids 8,
                    // 3, 5, 4 become 3, 4, 5, 8, which gives "((id >= 3 AND id <= 5) OR id = 8 )
                    // AND ".
                    sel_ids.Sort();
                    for (int k = 0; k < sel_ids.Count; k++)
                    {
                        ids_filter_list.Add(sel_ids[k]);
                        // j moves forward while each id is one more than the one before, and every
                        // id in the run is added to ids_filter_list.
                        int j = k + 1;
                        for (; j < sel_ids.Count; j++)
                        {
                            if (sel_ids[j] != sel_ids[j - 1] + 1)
                                break;
                            ids_filter_list.Add(sel_ids[j]);
                        }
                        if (j == k + 1)
                            ids_filter += (ids_filter != "(" ? "OR " : string.Empty) + "id = " + sel_ids[k] + " ";
                        else
                        {
                            ids_filter += (ids_filter != "(" ? "OR " : string.Empty) + "(id >= " + sel_ids[k] + " AND id <= " + sel_ids[j - 1] + ") ";
                            // Moves k to the end of the run, so the for-loop's increment continues
                            // with the first id after the range.
                            k = j - 1;
                        }
                    }
                    ids_filter += ") AND ";

                    // The prefix ends in " AND ", so it always comes before the original filter
                    // text.
                    bsActiveEmploees.Filter = ids_filter + e_filter;
                    bsResearching.Filter = ids_filter + r_filter;
                    bsProcessing.Filter = ids_filter + p_filter;
                }






            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Removes the ids_filter prefix from the three filters by text replacement and resets the
        /// stored prefix and id list; if no prefix is stored, it reports that no rows are hidden.
        /// </summary>
        private void showButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ids_filter != string.Empty)
                {
                    if (MessageBox.Show("Отобразить скрытые записи?", "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                        return;
                    bsActiveEmploees.Filter = bsActiveEmploees.Filter.Replace(ids_filter, string.Empty);
                    bsResearching.Filter = bsResearching.Filter.Replace(ids_filter, string.Empty);
                    bsProcessing.Filter = bsProcessing.Filter.Replace(ids_filter, string.Empty);
                    ids_filter = string.Empty;
                    ids_filter_list.Clear();
                }
                else
                {
                    MessageBox.Show("Скрытые записи отсутствуют!");
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Applies dateTimePicker1's date to the selected employee. The first question changes
        /// researchingDate and stops there. The second question changes the completed research
        /// date, renaming its stored report from "&lt;reportString1&gt;_&lt;id&gt;" to "&lt;new
        /// short date&gt;_&lt;id&gt;" so that it still matches the names that getReportsId and
        /// makeAggrReport look up.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            if (mainDataGridView.SelectedRows.Count == 0)
                return;
            int id = int.Parse(mainDataGridView.Rows[mainDataGridView.SelectedRows[0].Index].Cells["id"].Value.ToString());

            for (int k = 0; k < solnelioDB.Emploees.Rows.Count; k++)
            {
                SolnelioDB.EmploeesRow er = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[k];
                if (er.id == id)
                {
                    if (MessageBox.Show("Сменить дату исследования?", "Подтверждение", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        er.researchingDate = dateTimePicker1.Value;
                        er.researchingDateString = er.researchingDate.ToShortDateString();
                        return;
                    }
                    if (MessageBox.Show("Сменить дату завершенного исследования?", "Подтверждение", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The rename has to use the old reportString1, so it runs before
                        // reportString1 is overwritten on the next line.
                        renameReportInDB(er.reportString1 + "_" + er.id.ToString(), dateTimePicker1.Value.ToShortDateString() + "_" + er.id.ToString());
                        er.reportString1 = dateTimePicker1.Value.ToShortDateString();
                        er.report1 = dateTimePicker1.Value;
                    }
                }
            }
        }

        private void agregationButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }


        /// <summary>
        /// Orders report names of the form "dd.MM.yyyy" with an optional "_N" suffix, where a name
        /// with no suffix counts as N = 1. The result is reversed so that later dates come first,
        /// and on equal dates the higher suffix comes first. Example: comparing "D_3" with "D"
        /// gives 1.CompareTo(3), which is -1, so "D_3" comes first.
        /// </summary>
        private int dateNameCompare(string s1, string s2)
        {
            int suff1 = 1;
            int suff2 = 1;
            if (s1.Contains("_"))
            {
                // int.Parse and DateTime.ParseExact throw on a name that does not fit the pattern.
                suff1 = int.Parse(s1.Substring(s1.IndexOf("_") + 1));
                s1 = s1.Remove(s1.IndexOf("_"));
            }
            if (s2.Contains("_"))
            {
                suff2 = int.Parse(s2.Substring(s2.IndexOf("_") + 1));
                s2 = s2.Remove(s2.IndexOf("_"));
            }
            DateTime dt1 = DateTime.ParseExact(s1, "dd.MM.yyyy", null);
            DateTime dt2 = DateTime.ParseExact(s2, "dd.MM.yyyy", null);
            if (dt1 == dt2)
                return suff2.CompareTo(suff1);
            return dt2.CompareTo(dt1);
        }


        /// <summary>
        /// Lists the aggregated reports and opens the one the user picks. Several AggrReport rows
        /// share one name, so a dictionary keeps each name once, and for a repeated name the last
        /// row's hint wins.
        /// </summary>
        private void agrShowButton_Click(object sender, EventArgs e)
        {
            Dictionary<string, bool> filepaths = new Dictionary<string, bool>();
            Dictionary<string, string> hints = new Dictionary<string, string>();

            for (int i = 0; i < solnelioDB.AggrReport.Rows.Count; i++)
            {
                SolnelioDB.AggrReportRow arr = (SolnelioDB.AggrReportRow)solnelioDB.AggrReport.Rows[i];
                filepaths[arr.name] = true;
                hints[arr.name] = arr.hint;
            }

            List<string> filepaths_list = new List<string>();

            foreach (string key in filepaths.Keys)
            {
                string name = key;
                filepaths_list.Add(name);
            }

            // A selection sort with dateNameCompare, which puts the newest report names first.
            for (int i = 0; i < filepaths_list.Count; i++)
            {
                int min_index = i;
                for (int j = i + 1; j < filepaths_list.Count; j++)
                {
                    if (dateNameCompare(filepaths_list[j], filepaths_list[min_index]) < 0)
                    {
                        min_index = j;
                    }
                }
                string temp = filepaths_list[min_index];
                filepaths_list[min_index] = filepaths_list[i];
                filepaths_list[i] = temp;
            }

            AggrView av = new AggrView();
            av.dataGridView.Rows.Clear();

            // Lays the names out five to a row. Example: i = 7 goes to row 7 / 5 = 1, column 7 % 5
            // = 2, and a new empty row is added whenever row_index reaches the current row count.
            for (int i = 0; i < filepaths_list.Count; i++)
            {
                int col_index = i % 5;
                int row_index = i / 5;

                if (row_index >= av.dataGridView.Rows.Count)
                    av.dataGridView.Rows.Add(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
                av.dataGridView.Rows[row_index].Cells[col_index].Value = filepaths_list[i];
                av.dataGridView.Rows[row_index].Cells[col_index].ToolTipText = hints[filepaths_list[i]];
            }
            av.ShowDialog();
            // One AggrReport window is kept in aggr_report and reused, and a new one is created
            // once it has been disposed. The report loads only when the dialog leaves a non-empty
            // name in av.name.
            if (aggr_report == null || aggr_report.IsDisposed)
                aggr_report = new AggrReport();

            if (av.name != string.Empty)
            {
                aggr_report.loadReport(solnelioDB, av.name, hints[av.name], this);
                aggr_report.Show();
                aggr_report.colorizeMainDataGrid();
            }
            av.Dispose();
        }

        /// <summary>
        /// Returns the id of the first Reports row whose name matches exactly, or -1 if there is
        /// none; makeAggrReport stores that -1 for report slots that have no row.
        /// </summary>
        private int getReportsId(string name)
        {
            for (int j = 0; j < solnelioDB.Reports.Rows.Count; j++)
            {
                SolnelioDB.ReportsRow rrow = (SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[j];
                if (rrow.name == name)
                {
                    return rrow.id;
                }
            }
            return -1;
        }
        /// <summary>
        /// Adds a new aggregated report under today's date. For each checked active employee with a
        /// finished report, it writes an AggrReport row that links to the report and an
        /// EmploeesAggrFixed row that keeps a snapshot of the employee's fields. aggr_name becomes
        /// the hint shown in agrShowButton_Click.
        /// </summary>
        private void makeAggrReport(string aggr_name)
        {
            Dictionary<int, bool> aggrids_buf = new Dictionary<int, bool>();
            Dictionary<string, bool> names_buf = new Dictionary<string, bool>();

            string report_name = System.DateTime.Now.ToString("dd.MM.yyyy");
            for (int i = 0; i < solnelioDB.AggrReport.Rows.Count; i++)
            {
                SolnelioDB.AggrReportRow arow = (SolnelioDB.AggrReportRow)solnelioDB.AggrReport.Rows[i];
                aggrids_buf[arow.aggrId] = true;
                names_buf[arow.name] = true;
            }
            // Picks the first unused name in the sequence date, date_2, date_3 and so on. If "D"
            // and "D_2" already exist, the report is named "D_3".
            int k = 1;
            for (; ; k++)
            {
                string rname = report_name;
                if (k > 1)
                    rname = rname + "_" + k.ToString();
                if (!names_buf.ContainsKey(rname))
                {
                    report_name = rname;
                    break;
                }
            }



            setEnabledDataGrids(false);
            // BeginLoadData turns off notifications, index upkeep and constraint checks while the
            // rows are added; EndLoadData below turns them back on.
            solnelioDB.AggrReport.BeginLoadData();
            solnelioDB.EmploeesAggrFixed.BeginLoadData();
            for (int i = 0; i < bsActiveEmploees.List.Count; i++)
            {
                SolnelioDB.EmploeesRow er = (SolnelioDB.EmploeesRow)((DataRowView)bsActiveEmploees.List[i]).Row;

                if (er.isChecked)
                {
                    int reports_id = -1;
                    for (int j = 0; j < solnelioDB.Reports.Rows.Count; j++)
                    {
                        SolnelioDB.ReportsRow rrow = (SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[j];
                        // Only a Reports row named "<reportString1>_<id>" with a non-empty
                        // test2Result qualifies; employees without one are skipped and get no
                        // rows.
                        if (rrow.name == er.reportString1 + "_" + er.id.ToString())
                        {
                            if (rrow.test2Result != string.Empty)
                            {
                                reports_id = rrow.id;
                                break;
                            }
                        }
                    }
                    if (reports_id == -1)
                        continue;
                    SolnelioDB.AggrReportRow arow = solnelioDB.AggrReport.NewAggrReportRow();

                    arow.reportsId = reports_id;
                    arow.name = report_name;
                    arow.hint = aggr_name;


                    // An employee with no aggrId gets the smallest non-negative id not yet used in
                    // AggrReport, and it is written back to the employee so that later reports
                    // reuse it. k is reused here, but report_name has already been fixed.
                    if (er.aggrId == -1)
                    {
                        for (k = 0; ; k++)
                        {
                            if (!aggrids_buf.ContainsKey(k))
                            {
                                arow.aggrId = k;
                                aggrids_buf[k] = true;
                                break;
                            }
                        }
                        er.aggrId = arow.aggrId;
                    }
                    else
                        arow.aggrId = er.aggrId;

                    solnelioDB.AggrReport.AddAggrReportRow(arow);

                    SolnelioDB.EmploeesAggrFixedRow eargrow = solnelioDB.EmploeesAggrFixed.NewEmploeesAggrFixedRow();



                    eargrow.aggrId = er.aggrId;
                    eargrow.name = report_name;
                    eargrow.FIO = er.FIO;
                    eargrow.departmentString = er.departmentString;
                    eargrow.dolzhnostString = er.dolzhnostString;
                    eargrow.candidateOrEmploee = er.candidateOrEmploee;
                    eargrow.comment = er.comment;
                    eargrow.reportString1 = er.reportString1;
                    eargrow.report1 = er.report1;
                    eargrow.reportString2 = er.reportString2;
                    eargrow.reportString3 = er.reportString3;
                    eargrow.reportString4 = er.reportString4;
                    eargrow.reportString5 = er.reportString5;
                    eargrow.reportString6 = er.reportString6;
                    eargrow.reportString7 = er.reportString7;
                    eargrow.reportString8 = er.reportString8;
                    eargrow.reportString9 = er.reportString9;
                    eargrow.reportString10 = er.reportString10;
                    eargrow.isArchive = er.isArchive;
                    eargrow.isImported = er.isImported;
                    eargrow.isResearching = er.isResearching;

                    // Each of the ten report slots is resolved with the same
                    // "<reportStringN>_<id>" naming, giving -1 where no report row exists.
                    eargrow.reportsId1 = getReportsId(er.reportString1 + "_" + er.id.ToString());
                    eargrow.reportsId2 = getReportsId(er.reportString2 + "_" + er.id.ToString());
                    eargrow.reportsId3 = getReportsId(er.reportString3 + "_" + er.id.ToString());
                    eargrow.reportsId4 = getReportsId(er.reportString4 + "_" + er.id.ToString());
                    eargrow.reportsId5 = getReportsId(er.reportString5 + "_" + er.id.ToString());
                    eargrow.reportsId6 = getReportsId(er.reportString6 + "_" + er.id.ToString());
                    eargrow.reportsId7 = getReportsId(er.reportString7 + "_" + er.id.ToString());
                    eargrow.reportsId8 = getReportsId(er.reportString8 + "_" + er.id.ToString());
                    eargrow.reportsId9 = getReportsId(er.reportString9 + "_" + er.id.ToString());
                    eargrow.reportsId10 = getReportsId(er.reportString10 + "_" + er.id.ToString());

                    eargrow.test2Result = er.test2Result;
                    eargrow.test3Result = er.test3Result;

                    solnelioDB.EmploeesAggrFixed.AddEmploeesAggrFixedRow(eargrow);
                }

            }
            solnelioDB.AggrReport.EndLoadData();
            solnelioDB.EmploeesAggrFixed.EndLoadData();
            setEnabledDataGrids(true);

            // AcceptChanges marks the new and edited rows of all three tables as Unchanged.
            solnelioDB.AggrReport.AcceptChanges();
            solnelioDB.EmploeesAggrFixed.AcceptChanges();
            solnelioDB.Emploees.AcceptChanges();
        }

        private void MainForm_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Shows the number of visible archive rows in label7 and the number of checked ones in
        /// label20. It rescans the whole list on each change and is skipped while
        /// is_data_binding_enabled is false.
        /// </summary>
        private void bsArchive_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!is_data_binding_enabled)
                return;
            label7.Text = bsArchive.List.Count.ToString();
            int counter = 0;
            for (int i = 0; i < bsArchive.Count; i++)
            {
                if (((SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[i]).Row).isChecked)
                    counter++;
            }
            label20.Text = counter.ToString();
        }

        private void bsActiveEmploees_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!is_data_binding_enabled)
                return;
            // The active, researching and processing counts are refreshed the same way, each into
            // its own label.
            label12.Text = bsActiveEmploees.List.Count.ToString();
        }

        private void bsResearching_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!is_data_binding_enabled)
                return;
            label10.Text = bsResearching.List.Count.ToString();
        }

        private void bsProcessing_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (!is_data_binding_enabled)
                return;
            label8.Text = bsProcessing.List.Count.ToString();
        }

        /// <summary>
        /// Commits a checkbox click in column 0 at once, rather than when the cell loses focus, and
        /// compares the values before and after to move the running checked count in label15 by
        /// one. is_data_binding_enabled is off during the commit so that the ListChanged and
        /// binding handlers skip their work.
        /// </summary>
        private void mainDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool bef = (bool)mainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                is_data_binding_enabled = false;
                mainDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool aft = (bool)mainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (bef != aft)
                    label15.Text = (int.Parse(label15.Text) + (aft ? 1 : -1)).ToString();
            }
        }

        /// <summary>
        /// A quick second click arrives as a content double-click rather than a content click, so
        /// the same commit-and-count step is repeated here to keep label15 in step with the
        /// checkboxes.
        /// </summary>
        private void mainDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool bef = (bool)mainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                is_data_binding_enabled = false;
                mainDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool aft = (bool)mainDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (bef != aft)
                    label15.Text = (int.Parse(label15.Text) + (aft ? 1 : -1)).ToString();
            }
        }
    }
}
