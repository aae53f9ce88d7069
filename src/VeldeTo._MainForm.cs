/*
 * Part of the main form that imports client result files, runs the archive grid and its search,
 * restore and delete actions, filters the main and processing grids by name, and manages the ten
 * report slots on an employee row. Everything works on the shared solnelioDB dataset. Emploees
 * rows are found either by id or through the binding sources bsArchive, bsActiveEmploees,
 * bsProcessing and bsResearching, whose Filter strings decide which rows each grid shows. Changing
 * flags such as isArchive or isProcessing moves a row between those filtered views, so handlers
 * that change them walk their index lists from the end. Bulk edits are wrapped in
 * setEnabledDataGrids(false)/(true), and grid events re-apply colouring and selection after
 * binding or sorting.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace VeldeTo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Reads one result file and writes its test results into the matching Emploees row.
        /// Returns true only when the row passed every check and the file was parsed and deleted.
        /// When is_more_than_one_record is true, failures are silent, so a batch caller only sees
        /// the false return.
        /// </summary>
        private bool loadClientModule(string file_name, bool is_more_than_one_record)
        {
            try
            {
                string[] array = File.ReadAllLines(file_name, System.Text.Encoding.GetEncoding(866));
                int index = 0;
                int current_emploee_id = 0;

                // If the first line is not an integer, the file is treated as damaged. An empty
                // file throws instead, and the catch block below reports the same message.
                if (!int.TryParse(array[index++], out current_emploee_id))
                {
                    if (!is_more_than_one_record)
                    {
                        MessageBox.Show("Операция не может быть выполнена! Файл с данными результатов поврежден.");
                    }

                    return false;
                }

                bool is_cur_emploee_id_found = false;

                // This is a linear scan by id. Only the first row with a matching id is used,
                // because of the break at the end of the match branch.
                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    SolnelioDB.EmploeesRow current_emploee_row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                    if (current_emploee_row.id == current_emploee_id)
                    {
                        // An empty ids_filter_list means no restriction. A non-empty list must
                        // contain the id.
                        if (ids_filter_list.Count > 0 && !ids_filter_list.Contains(current_emploee_row.id))
                        {
                            if (!is_more_than_one_record)
                            {
                                MessageBox.Show("Операция не может быть выполнена! Соответствующая запись не участвует в исследовании или была скрыта, удалена, либо отсутствует в базе данных.");
                            }

                            return false;
                        }

                        if (!current_emploee_row.isResearching)
                        {
                            if (!is_more_than_one_record)
                            {
                                MessageBox.Show("Операция не может быть выполнена! Соответствующая запись не участвует в исследовании или была скрыта, удалена, либо отсутствует в базе данных.");
                            }

                            return false;
                        }

                        // Only rows whose status is still "Создан" or "Отправлен" accept results.
                        // Once a load succeeds the status becomes "Получен", so loading the same
                        // results again is rejected here.
                        if (current_emploee_row.researchingStatus != "Создан" && current_emploee_row.researchingStatus != "Отправлен")
                        {
                            if (!is_more_than_one_record)
                            {
                                MessageBox.Show("Операция не может быть выполнена! Для выбранного файла не была создана клиентская настройка, либо результаты исследования уже получены.");
                            }

                            return false;
                        }

                        if (current_emploee_row.isArchive)
                        {
                            if (!is_more_than_one_record)
                            {
                                MessageBox.Show("Операция не может быть выполнена! Соответствующая запись помещена в архив.");
                            }

                            return false;
                        }

                        // All three test slots are cleared before parsing, so a test missing from
                        // the file ends up with an empty result. These cleared values are not
                        // restored if a later line fails to parse.
                        current_emploee_row.test1Passed = ' ';
                        current_emploee_row.test1Result = string.Empty;
                        current_emploee_row.test2Passed = ' ';
                        current_emploee_row.test2Result = string.Empty;
                        current_emploee_row.test3Passed = ' ';
                        current_emploee_row.test3Result = string.Empty;

                        //Parse
                        while (index < array.Length)
                        {
                            int current_test_id = 0;

                            // Blank lines between blocks are skipped.
                            if (array[index] == string.Empty)
                            {
                                index++;
                                continue;
                            }

                            // Each block starts with a test id line. A non-numeric id aborts the
                            // import with the damaged-file message.
                            if (!int.TryParse(array[index++], out current_test_id))
                            {
                                if (!is_more_than_one_record)
                                {
                                    MessageBox.Show("Операция не может быть выполнена! Файл с данными результатов поврежден.");
                                }

                                return false;
                            }

                            string result = string.Empty;

                            // Test 1 block: an answer count line, a variant count line, that many
                            // answer lines, then two lines per variant. The count lines themselves
                            // are kept in the stored text. For example, counts 2 and 3 consume 2 +
                            // 2 + 6 = 10 lines, and all of them go into test1Result joined by
                            // "\n".
                            if (current_test_id == 1)
                            {
                                result += array[index] + "\n";
                                // int.Parse throws on a non-numeric count, and reading past the
                                // end of the array throws IndexOutOfRange. Both land in the catch
                                // block as a damaged file.
                                int answers_count = int.Parse(array[index++]);
                                result += array[index] + "\n";
                                int variants_count = int.Parse(array[index++]);

                                for (int i1 = 0; i1 < answers_count; i1++)
                                {
                                    result += array[index++] + "\n";
                                }

                                for (int i1 = 0; i1 < variants_count * 2; i1++)
                                {
                                    result += array[index++] + "\n";
                                }

                                current_emploee_row.test1Result = result;
                                current_emploee_row.test1Passed = '+';
                            }

                            // Test 2 block: a count line, that many answer lines, then exactly one
                            // trailing line.
                            if (current_test_id == 2)
                            {
                                result += array[index] + "\n";
                                int answers_count = int.Parse(array[index++]);

                                for (int i1 = 0; i1 < answers_count; i1++)
                                {
                                    result += array[index++] + "\n";
                                }

                                result += array[index++] + "\n";

                                current_emploee_row.test2Result = result;
                                current_emploee_row.test2Passed = '+';
                            }

                            // Test 3 uses the same layout as test 2: a count line, that many
                            // answer lines, then one trailing line.
                            if (current_test_id == 3)
                            {
                                result += array[index] + "\n";
                                int answers_count = int.Parse(array[index++]);

                                for (int i1 = 0; i1 < answers_count; i1++)
                                {
                                    result += array[index++] + "\n";
                                }

                                result += array[index++] + "\n";

                                current_emploee_row.test3Result = result;
                                current_emploee_row.test2Passed = '+';
                            }
                        }

                        // From here on the row counts as received. It is dated now and flagged
                        // isProcessing, which places it in the bsProcessing view.
                        current_emploee_row.researchingDate = System.DateTime.Now;
                        current_emploee_row.researchingDateString = current_emploee_row.researchingDate.ToShortDateString();
                        current_emploee_row.researchingStatus = "Получен";
                        current_emploee_row.isProcessing = true;

                        // When both the first and second markers are '+', they are cleared and
                        // only test3Passed is set to '+'.
                        if (current_emploee_row.test1Passed == '+' && current_emploee_row.test2Passed == '+')
                        {
                            current_emploee_row.test3Passed = '+';
                            current_emploee_row.test1Passed = ' ';
                            current_emploee_row.test2Passed = ' ';
                        }

                        // The displayed name is masked with asterisks whenever a test 1 result was
                        // loaded; otherwise the full FIO is shown.
                        // searchFIOProcessingTextBox_TextChanged unmasks and remasks based on the
                        // same test1Result check.
                        if (current_emploee_row.test1Result != string.Empty)
                        {
                            current_emploee_row.fioCoded = "**********";
                        }
                        else
                        {
                            current_emploee_row.fioCoded = current_emploee_row.FIO;
                        }

                        is_cur_emploee_id_found = true;

                        break;
                    }
                }

                // Reached when no row has the file's id.
                if (!is_cur_emploee_id_found)
                {
                    if (!is_more_than_one_record)
                    {
                        MessageBox.Show("Операция не может быть выполнена! Соответствующая запись не участвует в исследовании или была скрыта, удалена, либо отсутствует в базе данных.");
                    }

                    return false;
                }

                // The file is removed only after a successful import, so a failed file stays on
                // disk and can be retried.
                File.Delete(file_name);
            }
            catch (Exception)
            {
                if (!is_more_than_one_record)
                {
                    MessageBox.Show("Операция не может быть выполнена! Файл с данными результатов поврежден.");
                }

                return false;
            }

            return true;
        }

        private void GetModuleButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }

        private void toArchiveButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }

        private void cancelResearchButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }

        /// <summary>
        /// Colours every cell of each archive grid row by the row's flags. Imported and researching
        /// rows get alternating columns, pink on even column indexes and green-yellow on odd ones.
        /// Imported-only rows are pink and researching-only rows are green-yellow. Color.Empty
        /// clears leftover colour on all other rows. This assumes item i of bsArchive.List is shown
        /// at grid row i.
        /// </summary>
        private void colorizeArchiveDataGrid()
        {
            for (int i = 0; i < bsArchive.List.Count; i++)
			{
                SolnelioDB.EmploeesRow current_row = (SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[i]).Row;

                if (current_row.isImported && current_row.isResearching)
                {
                    for (int j = 0; j < archiveDataGridView.Columns.Count; j++)
                    {
                        if (j % 2 == 0)
                        {
                            archiveDataGridView.Rows[i].Cells[j].Style.BackColor = Color.Pink;
                        }
                        else
                        {
                            archiveDataGridView.Rows[i].Cells[j].Style.BackColor = Color.GreenYellow;
                        }
                    }
                    // continue stops a row that matched an earlier branch from being recoloured by
                    // a later one.
                    continue;
                }
                if (current_row.isImported)
                {
                    for (int j = 0; j < archiveDataGridView.Columns.Count; j++)
                    {
                        archiveDataGridView.Rows[i].Cells[j].Style.BackColor = Color.Pink;
                    }
                    continue;
                }
                if (current_row.isResearching)
                {
                    for (int j = 0; j < archiveDataGridView.Columns.Count; j++)
                    {
                        archiveDataGridView.Rows[i].Cells[j].Style.BackColor = Color.GreenYellow;
                    }
                    continue;
                }

                for (int j = 0; j < archiveDataGridView.Columns.Count; j++)
                {
                    archiveDataGridView.Rows[i].Cells[j].Style.BackColor = Color.Empty;
                }
			}
        }
        
        /// <summary>
        /// Runs after every rebind. is_data_binding_enabled lets bulk updates such as check-all
        /// skip this work.
        /// </summary>
        private void archiveDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (!is_data_binding_enabled) { return; }

            try
            {
                colorizeArchiveDataGrid();

                // After a header click set is_archive_dg_sorting, the row whose archive_id equals
                // archive_selected_row_id is selected again, since sorting moves rows. The flag is
                // cleared here so the restore happens once per sort.
                if (is_archive_dg_sorting && archive_selected_row_id != -1)
                {
                    is_archive_dg_sorting = false;

                    for (int i = 0; i < archiveDataGridView.Rows.Count; i++)
                    {
                        if (archive_selected_row_id == int.Parse(archiveDataGridView.Rows[i].Cells["archive_id"].Value.ToString()))
                        {
                            archiveDataGridView.Rows[i].Selected = true;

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
        /// Sorting reorders rows without rebinding, so the colours have to be reapplied to match
        /// the new order.
        /// </summary>
        private void archiveDataGridView_Sorted(object sender, EventArgs e)
        {
            try
            {
                colorizeArchiveDataGrid();
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the archive filter as a prefix search over several name columns for the typed
        /// text.
        /// </summary>
        private void searchFIOArchiveTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                setEnabledDataGrids(false);

                // Rows with an empty text_field get name + " " + secondName. This lets a query
                // that spans both words, such as "A B", match through text_field. Grids are
                // disabled while these row edits happen.
                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                    if (row.text_field == string.Empty)
                    {
                        row.text_field = row.name + " " + row.secondName;
                    }
                }

                setEnabledDataGrids(true);

                string search_string = searchFIOArchiveTextBox.Text;
                // Escapes the text for a DataView LIKE expression. Brackets, % and * are wrapped
                // in brackets, and a quote is doubled. The opening bracket first goes to a
                // placeholder so that the "[" added by the later replacements is not escaped
                // again. For example, "a[b*" becomes "a!!!#!!!b*", then "a!!!#!!!b[*]", then
                // "a[[]b[*]".
                search_string = search_string.Replace("[", "!!!#!!!").Replace("]", "[]]").Replace("%", "[%]").Replace("*", "[*]").Replace("!!!#!!!", "[[]").Replace("'", "''"); 

                // Only archived rows are shown. The trailing * in each LIKE makes the search a
                // prefix match.
                bsArchive.Filter = "isArchive=True AND (name LIKE '" + search_string + "*' OR familyName LIKE '" + search_string + "*' OR secondName LIKE '" + search_string + "*' OR FIO LIKE '" + search_string + "*' OR text_field LIKE '"+ search_string + "*')";
                calculateCount();
                searchFIOArchiveTextBox.Focus();
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Opens the edit dialog for exactly one archive row. That row is the single ticked row, or
        /// the selected row when none is ticked; ticking more than one stops with a message.
        /// </summary>
        private void changeArchiveButton_Click(object sender, EventArgs e)
        {
            try
            {
                int index = -1;
                int checked_count = 0;

                for (int i = 0; i < archiveDataGridView.Rows.Count; i++)
                {
                    // Column 0 is the check-box column. Its value is cast straight to bool.
                    if ((bool)archiveDataGridView.Rows[i].Cells[0].Value)
                    {
                        index = i;
                        checked_count++;
                    }
                }

                if (checked_count > 1)
                {
                    MessageBox.Show("Для выполнения операции выберите только одну запись.");
                    return;
                }

                if (index == -1)
                {
                    if (archiveDataGridView.SelectedRows.Count > 0)
                    {
                        index = archiveDataGridView.SelectedRows[0].Index;
                    }
                }

                if (index != -1)
                {
                    // Narrowing bsEmploees to this id makes List[0] the row being edited, both
                    // when filling the form and when saving it.
                    bsEmploees.Filter = "id=" + archiveDataGridView.Rows[index].Cells["archive_id"].Value.ToString();

                    initAddEmploee((SolnelioDB.EmploeesRow)((DataRowView)bsEmploees.List[0]).Row);

                    add_emploee_form.Text = "Изменение записи";
                    add_emploee_form.is_edited = false;

                    // The dialog is shown again each time saving fails, and the loop ends on a
                    // successful save or on any result other than OK.
                    while (true)
                    {
                        if (add_emploee_form.ShowDialog() == DialogResult.OK)
                        {
                            if (saveEmploeeRow((SolnelioDB.EmploeesRow)((DataRowView)bsEmploees.List[0]).Row, false))
                            {
                                break;
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            break;
                        }
                    }

                    // Stops the form's button-state timer once the dialog is finally closed.
                    add_emploee_form.checkButtonStateTimer.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Moves ticked archive rows, or the selected row when none is ticked, back out of the
        /// archive after a Yes confirmation.
        /// </summary>
        private void repairButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> indexes = new List<int>();

                // The indexes are positions in bsArchive.List, not in the table.
                for (int i = 0; i < bsArchive.Count; i++)
                {
                    if (((SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[i]).Row).isChecked)
                    {
                        indexes.Add(i);
                    }
                }

                if (indexes.Count == 0 && archiveDataGridView.SelectedRows.Count > 0)
                {
                    indexes.Add(archiveDataGridView.SelectedRows[0].Index);
                }

                if (indexes.Count > 0)
                {
                    if (MessageBox.Show("Извлечь из архива выбранные записи?", "Подтверждение", MessageBoxButtons.YesNoCancel) == System.Windows.Forms.DialogResult.Yes)
                    {
                        setEnabledDataGrids(false);
                        bool is_researching_affected = false;
                        bool is_processing_affected = false;

                        // Clearing isArchive takes a row out of bsArchive's filter, and that
                        // shifts later positions. Walking from the highest index down keeps the
                        // remaining stored positions valid. The grids are re-enabled just before
                        // the last item is processed.
                        for (int i = indexes.Count - 1; i >= 0; i--)
                        {
                            if (i == 0)
                            {
                                setEnabledDataGrids(true);
                            }

                            if (((SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[indexes[i]]).Row).isResearching)
                            {
                                is_researching_affected = true;
                            }

                            if (((SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[indexes[i]]).Row).isProcessing)
                            {
                                is_processing_affected = true;
                            }

                            ((SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[indexes[i]]).Row).isChecked = false;
                            ((SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[indexes[i]]).Row).isArchive = false;
                        }

                        // When a restored row was researching, the last row in bsResearching has
                        // its flag written false and then true again. The value ends unchanged,
                        // and the two writes only raise row change events for views bound to that
                        // flag.
                        if (is_researching_affected)
                        {
                            SolnelioDB.EmploeesRow current_row = (SolnelioDB.EmploeesRow)((DataRowView)bsResearching.List[bsResearching.List.Count - 1]).Row;

                            current_row.isResearching = false;
                            current_row.isResearching = true;
                        }

                        // Uses the same double write on isProcessing for the processing view.
                        if (is_processing_affected)
                        {
                            SolnelioDB.EmploeesRow current_row = (SolnelioDB.EmploeesRow)((DataRowView)bsProcessing.List[bsProcessing.List.Count - 1]).Row;

                            current_row.isProcessing = false;
                            current_row.isProcessing = true;
                        }

                        calculateCount();
                    }
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Permanently deletes ticked archived rows, or the selected archive row when none is
        /// ticked, together with their stored reports.
        /// </summary>
        private void deleteButton_Click(object sender, EventArgs e)
        {
            try
            {
                List<int> indexes = new List<int>();

                // Unlike repair, the indexes here are positions in the Emploees table itself,
                // found by isChecked and isArchive.
                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    if (((SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i]).isChecked && ((SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i]).isArchive)
                    {
                        indexes.Add(i);
                    }
                }

                if (indexes.Count == 0 && archiveDataGridView.SelectedRows.Count > 0)
                {
                    // The selected grid row is mapped to a table position through its archive_id
                    // cell value.
                    int id = int.Parse(archiveDataGridView.Rows[archiveDataGridView.SelectedRows[0].Index].Cells["archive_id"].Value.ToString());

                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow current_row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                        if (current_row.id == id)
                        {
                            indexes.Add(i);
                            break;
                        }
                    }
                }

                if (indexes.Count > 0)
                {
                    DialogResult temp_result = MessageBox.Show("Вы действительно хотите удалить выбранные записи? Все данные будут утеряны безвозвратно!", "Подтверждение удаления", MessageBoxButtons.YesNoCancel);

                    if (temp_result == DialogResult.Yes)
                    {
                        setEnabledDataGrids(false);

                        // RemoveAt shifts later rows, so deleting from the highest index down
                        // keeps the earlier stored indexes valid.
                        for (int i = indexes.Count - 1; i >= 0; i--)
                        {
                            if (i == 0)
                            {
                                setEnabledDataGrids(true);
                            }

                            SolnelioDB.EmploeesRow current_row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[indexes[i]];

                            // Related lookup rows, when present, have colorNumber reset to 0.
                            if (current_row.DolzhnostRow != null)
                            {
                                current_row.DolzhnostRow.colorNumber = 0;
                            }

                            if (current_row.DepartmentRow != null)
                            {
                                current_row.DepartmentRow.colorNumber = 0;
                            }

                            if (current_row.OperatorRow != null)
                            {
                                current_row.OperatorRow.colorNumber = 0;
                            }

                            // Report names are built as slot string + "_" + id, the same form
                            // saveReportsRow uses for Reports.name, so each of the row's ten slots
                            // is removed by name.
                            deleteReport(current_row.reportString1 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString2 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString3 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString4 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString5 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString6 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString7 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString8 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString9 + "_" + current_row.id.ToString());
                            deleteReport(current_row.reportString10 + "_" + current_row.id.ToString());
                            solnelioDB.Emploees.Rows.RemoveAt(indexes[i]);
                        }

                        // Commits the removals so that the deleted rows leave the table's change
                        // tracking.
                        solnelioDB.Emploees.AcceptChanges();

                        calculateCount();

                        archiveDataGridView.Select();
                    }
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        private void fillArchive_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }

        private void exportArchiveButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }
        
        private void loadTimer_Tick(object sender, EventArgs e)
        {
            if (load_stream != null)
            {
                if (init_form != null && !init_form.IsDisposed)
                {
                }
            }
        }

        /// <summary>
        /// Handles both header clicks (RowIndex -1) and data cell clicks on the archive grid.
        /// </summary>
        private void archiveDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                {
                    // Any header click marks a sort in progress, so that DataBindingComplete
                    // restores the selection afterwards.
                    is_archive_dg_sorting = true;
                }

                // The column 6 header is sorted by report1 instead of by default. The direction
                // flips on each click, starting ascending.
                if (e.ColumnIndex == 6 && e.RowIndex == -1)
                {
                    if (is_sort_asc_archive)
                    {
                        bsArchive.Sort = "report1 ASC";
                    }
                    else
                    {
                        bsArchive.Sort = "report1 DESC";
                    }

                    is_sort_asc_archive = !is_sort_asc_archive;

                    return;
                }

                // The column 0 header ticks or unticks every archived row currently visible in
                // bsArchive. It is ignored while answersPlusTimerArchive is running.
                if (e.ColumnIndex == 0 && e.RowIndex == -1)
                {
                    if (answersPlusTimerArchive.Enabled)
                    {
                        return;
                    }

                    // Binding-complete work is suspended during the loop and switched back on
                    // afterwards, so the per-row changes do not each trigger colouring.
                    is_data_binding_enabled = false;
                    is_archive_checked_all = !is_archive_checked_all;

                    setEnabledDataGrids(false);

                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow current_row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                        // Rows hidden by the current archive filter keep their tick state.
                        if (!listContains(bsArchive.List, current_row))
                        {
                            continue;
                        }

                        if (current_row.isArchive)
                        {
                            current_row.isChecked = is_archive_checked_all;
                        }
                    }

                    setEnabledDataGrids(true);

                    is_data_binding_enabled = true;

                    // label20 shows the new tick count: every visible row, or zero.
                    label20.Text = is_archive_checked_all ? bsArchive.List.Count.ToString() : "0";
                }

                // Data columns 6 to 15 are the report links for slots 1 to 10 of the clicked row.
                if (e.RowIndex >= 0 && e.ColumnIndex >= 6)
                {
                    SolnelioDB.EmploeesRow emplRow = (SolnelioDB.EmploeesRow)((DataRowView)bsArchive.List[e.RowIndex]).Row;

                    if (e.ColumnIndex == 6)
                    {
                        showReport(emplRow.reportString1, emplRow, emplRow.report1);
                    }

                    if (e.ColumnIndex == 7)
                    {
                        showReport(emplRow.reportString2, emplRow, emplRow.report2);
                    }

                    if (e.ColumnIndex == 8)
                    {
                        showReport(emplRow.reportString3, emplRow, emplRow.report3);
                    }

                    if (e.ColumnIndex == 9)
                    {
                        showReport(emplRow.reportString4, emplRow, emplRow.report4);
                    }

                    if (e.ColumnIndex == 10)
                    {
                        showReport(emplRow.reportString5, emplRow, emplRow.report5);
                    }

                    if (e.ColumnIndex == 11)
                    {
                        showReport(emplRow.reportString6, emplRow, emplRow.report6);
                    }

                    if (e.ColumnIndex == 12)
                    {
                        showReport(emplRow.reportString7, emplRow, emplRow.report7);
                    }

                    if (e.ColumnIndex == 13)
                    {
                        showReport(emplRow.reportString8, emplRow, emplRow.report8);
                    }

                    if (e.ColumnIndex == 14)
                    {
                        showReport(emplRow.reportString9, emplRow, emplRow.report9);
                    }

                    if (e.ColumnIndex == 15)
                    {
                        showReport(emplRow.reportString10, emplRow, emplRow.report10);
                    }

                    // Visited-state styling is refreshed after a report is opened.
                    resetLinkState(archiveDataGridView, "archive_id");
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        /// <summary>
        /// Opens the logo's web address with the default handler. If that throws, it retries
        /// through iexplore.exe, and a second failure is ignored.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.veldeto.ru/");
            }
            catch (Exception)
            {
                try
                {
                    System.Diagnostics.Process.Start("iexplore.exe", "http://www.veldeto.ru/");
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Filters the main grid the same way as the archive search, but limited to rows that are
        /// not archived and prefixed with ids_filter as is.
        /// </summary>
        private void searchFIOMainTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                setEnabledDataGrids(false);

                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                    if (row.text_field == string.Empty)
                    {
                        row.text_field = row.name + " " + row.secondName;
                    }
                }

                setEnabledDataGrids(true);

                string temp_filter = string.Empty;
                string search_string = searchFIOMainTextBox.Text;
                // Uses the same LIKE escaping as the archive search.
                search_string = search_string.Replace("[", "!!!#!!!").Replace("]", "[]]").Replace("%", "[%]").Replace("*", "[*]").Replace("!!!#!!!", "[[]").Replace("'", "''");

                setEnabledDataGrids(false);
                // Because ids_filter is concatenated verbatim in front of the expression, it has
                // to be either empty or end in a form that joins onto "isArchive=False".
                bsActiveEmploees.Filter = ids_filter + "isArchive=False AND (name LIKE '" + search_string + "*' OR familyName LIKE '" + search_string + "*' OR secondName LIKE '" + search_string + "*' OR FIO LIKE '" + search_string + "*' OR text_field LIKE '" + search_string + "*')";
                setEnabledDataGrids(true);

                calculateCount();
                searchFIOMainTextBox.Focus();
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }

        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Filters the processing grid and switches the masked names: a non-empty search shows real
        /// names, and clearing the search masks them again.
        /// </summary>
        private void searchFIOProcessingTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                setEnabledDataGrids(false);

                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                    if (row.text_field == string.Empty)
                    {
                        row.text_field = row.name + " " + row.secondName;
                    }
                }

                setEnabledDataGrids(true);

                string search_string = searchFIOProcessingTextBox.Text;
                search_string = search_string.Replace("[", "!!!#!!!").Replace("]", "[]]").Replace("%", "[%]").Replace("*", "[*]").Replace("!!!#!!!", "[[]").Replace("'", "''");

                // Shows non-archived rows with isProcessing set, combined with ids_filter and the
                // escaped prefix search.
                bsProcessing.Filter = ids_filter + "isProcessing=True AND isArchive=False AND (name LIKE '" + search_string + "*' OR familyName LIKE '" + search_string + "*' OR secondName LIKE '" + search_string + "*' OR FIO LIKE '" + search_string + "*' OR text_field LIKE '" + search_string + "*')";
                setEnabledDataGrids(false);

                if (searchFIOProcessingTextBox.Text != string.Empty)
                {
                    // While text is typed, every visible processing row shows its full FIO.
                    // is_coded_fio_showed is set only if at least one row matched.
                    for (int i = 0; i < bsProcessing.Count; i++)
                    {
                        SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)((DataRowView)bsProcessing.List[i]).Row;

                        row.fioCoded = row.FIO;

                        is_coded_fio_showed = true;
                    }
                }
                else
                {
                    // Remasking runs once after the text is cleared. It covers processing rows
                    // with a test 1 result whose fioCoded currently equals FIO, which matches the
                    // masking rule in loadClientModule.
                    if (is_coded_fio_showed)
                    {
                        is_coded_fio_showed = false;

                        for (int i = 0; i < solnelioDB.Emploees.Count; i++)
                        {
                            SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                            if (row.isProcessing && row.test1Result != string.Empty)
                            {
                                if (row.fioCoded == row.FIO)
                                {
                                    row.fioCoded = "**********";
                                }
                            }
                        }
                    }
                }

                setEnabledDataGrids(true);

                calculateCount();
                searchFIOProcessingTextBox.Focus();
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }
        
        /// <summary>
        /// Shifts report slots one place toward 10, starting at index. It recurses to the deeper
        /// slots first, so each slot is copied only after its destination has been moved on. The
        /// chain stops at the first empty slot. When slots 1 to 9 are all filled, slot 10's old
        /// content is overwritten. For example, with slots 1 and 2 filled and slot 3 empty,
        /// shiftReport(row, 1) copies 2 into 3 and then 1 into 2, and slot 1 keeps its old value
        /// for the caller to replace.
        /// </summary>
        private void shiftReport(SolnelioDB.EmploeesRow row, int index)
        {
            if (index == 1)
            {
                if (row.reportString1 != string.Empty)
                {
                    shiftReport(row, 2);
                    row.reportString2 = row.reportString1;
                    row.report2 = row.report1;
                }
            }
            if (index == 2)
            {
                if (row.reportString2 != string.Empty)
                {
                    shiftReport(row, 3);
                    row.reportString3 = row.reportString2;
                    row.report3 = row.report2;
                }
            }
            if (index == 3)
            {
                if (row.reportString3 != string.Empty)
                {
                    shiftReport(row, 4);
                    row.reportString4 = row.reportString3;
                    row.report4 = row.report3;
                }
            }
            if (index == 4)
            {
                if (row.reportString4 != string.Empty)
                {
                    shiftReport(row, 5);
                    row.reportString5 = row.reportString4;
                    row.report5 = row.report4;
                }
            }
            if (index == 5)
            {
                if (row.reportString5 != string.Empty)
                {
                    shiftReport(row, 6);
                    row.reportString6 = row.reportString5;
                    row.report6 = row.report5;
                }
            }
            if (index == 6)
            {
                if (row.reportString6 != string.Empty)
                {
                    shiftReport(row, 7);
                    row.reportString7 = row.reportString6;
                    row.report7 = row.report6;
                }
            }
            if (index == 7)
            {
                if (row.reportString7 != string.Empty)
                {
                    shiftReport(row, 8);
                    row.reportString8 = row.reportString7;
                    row.report8 = row.report7;
                }
            }
            if (index == 8)
            {
                if (row.reportString8 != string.Empty)
                {
                    shiftReport(row, 9);
                    row.reportString9 = row.reportString8;
                    row.report9 = row.report8;
                }
            }
            if (index == 9)
            {
                if (row.reportString9 != string.Empty)
                {
                    shiftReport(row, 10);
                    row.reportString10 = row.reportString9;
                    row.report10 = row.report9;
                }
            }
        }

        /// <summary>
        /// Exact-match linear search of Reports by name.
        /// </summary>
        private bool isReportContainName(string name)
        {
            for (int i = 0; i < solnelioDB.Reports.Rows.Count; i++)
            {
                SolnelioDB.ReportsRow current_row = (SolnelioDB.ReportsRow)solnelioDB.Reports.Rows[i];

                if (current_row.name == name)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds a Reports row that snapshots the employee's test results, texts and personal fields
        /// under name + "_" + id, then commits it. deleteButton_Click removes reports using the
        /// same naming.
        /// </summary>
        private void saveReportsRow(string name, SolnelioDB.EmploeesRow row)
        {
            SolnelioDB.ReportsRow new_row = solnelioDB.Reports.NewReportsRow();

            new_row.name = name + "_" + row.id.ToString();
            new_row.test1Result = row.test1Result;
            new_row.test2Result = row.test2Result;
            new_row.test3Result = row.test3Result;
            // test1Text is taken from interpretationAdditionText, not from a test1-named field.
            new_row.test1Text = row.interpretationAdditionText;
            new_row.test2Text = row.test2AdditionText;
            new_row.test3Text = row.test3AdditionText;
            new_row.additionText = row.testsReportAdditionText;
            new_row.researching_FIO = row.researching_FIO;
            new_row.researching_candidateOrEmploee = row.researching_candidateOrEmploee;
            new_row.researching_dateBirth = row.researching_dateBirth;
            new_row.researching_familyState = row.researching_familyState;
            new_row.researching_working = row.researching_working;
            new_row.researching_departmentString = row.researching_departmentString;
            new_row.researching_dolzhnostString = row.researching_dolzhnostString;
            new_row.researching_operator = row.operatorString;

            solnelioDB.Reports.Rows.Add(new_row);
            solnelioDB.Reports.AcceptChanges();
        }

        /// <summary>
        /// For every grid row with a non-empty id in column id_name, link columns 6 to 15 that hold
        /// text track visited state only if linkVisitedArray contains "text_id". Those cells are
        /// cast to DataGridViewLinkCell, so this assumes the columns are link columns.
        /// </summary>
        public void resetLinkState(DataGridView grid, string id_name)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                if (grid[id_name, i].Value != null && grid[id_name, i].Value.ToString() != string.Empty)
                {
                    int pageIndex = int.Parse(grid[id_name, i].Value.ToString());

                    for (int j = 0; j < 10; j++)
                    {
                        if (grid[j + 6, i].Value != null && grid[j + 6, i].Value.ToString() != string.Empty)
                        {
                            DataGridViewLinkCell linkCell = (DataGridViewLinkCell)grid[j + 6, i];

                            if (linkVisitedArray.Contains(grid[j + 6, i].Value.ToString() + "_" + pageIndex))
                            {
                                linkCell.TrackVisitedState = true;
                            }
                            else
                            {
                                linkCell.TrackVisitedState = false;
                            }
                        }
                    }
                }
            }
        }

        private void finishProcessingButton_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Данная операция недоступна в демо-версии программы!");
        }

        /// <summary>
        /// Opens the report form for one processing row. That row is the single row with
        /// isProcessingChecked set, or the selected row when none is checked.
        /// </summary>
        private void showReportButton_Click(object sender, EventArgs e)
        {
            try
            {
                SolnelioDB.EmploeesRow current_row = null;

                // The first checked row found is kept, and a second checked row stops the
                // operation with a message.
                for (int i = bsProcessing.List.Count - 1; i >= 0; i--)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)((DataRowView)bsProcessing.List[i]).Row;

                    if (row.isProcessingChecked)
                    {
                        if (current_row != null)
                        {
                            MessageBox.Show("Для выполнения операции выберите только одну запись.");
                            return;
                        }

                        current_row = row;
                    }
                }

                if (current_row == null && processingDataGridView.SelectedRows.Count > 0)
                {
                    // The selected row's id is read from the dataGridViewTextBoxColumn40 cell and
                    // looked up in the table.
                    int id = int.Parse(processingDataGridView.Rows[processingDataGridView.SelectedRows[0].Index].Cells["dataGridViewTextBoxColumn40"].Value.ToString());

                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                        if (row.id == id)
                        {
                            current_row = row;
                            break;
                        }
                    }
                }

                if (current_row != null)
                {
                    reports_form.current_row = current_row;
                    reports_form.helpContextMenu = helpContextMenu;
                    // The form's FIO receives the row's fioCoded and its fioCoded receives the
                    // row's FIO.
                    reports_form.FIO = current_row.fioCoded;
                    reports_form.fioCoded = current_row.FIO;
                    reports_form.candidateOrEmploee = current_row.candidateOrEmploee == 1082 ? "кандидат" : "сотрудник";
                    reports_form.dateBirth = current_row.dateBirth;
                    reports_form.familyState = current_row.familyState;
                    reports_form.working = current_row.working;
                    reports_form.departmentString = current_row.departmentString;
                    reports_form.dolzhnostString = current_row.dolzhnostString;
                    reports_form.researchingDate = string.Empty;
                    reports_form.researchingDateWithTime = string.Empty;
                    reports_form.operatorString = current_row.operatorString;
                    reports_form.sex = current_row.sex;
                    reports_form.childs = current_row.childs;

                    // The test data table is rebuilt and committed before the charts are drawn
                    // from it.
                    initializeTestDataTable();
                    solnelioDB.TestData.AcceptChanges();

                    reports_form.Text = "Эффективный Сотрудник/Отчет/" + current_row.fioCoded;
                    // The form's history is cleared under a key made from FIO followed by
                    // fioCoded.
                    reports_form.clearHistoryForReport(current_row.FIO + current_row.fioCoded);
                    reports_form.drawCharts();
                    reports_form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                handleException(ex);
            }
        }
    }
}
