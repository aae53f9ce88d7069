/*
 * Handles the checkbox column of the three grids (researching, processing and archive), keeping a
 * counter label for each grid in step with how many boxes are ticked. It also runs a one-shot
 * timer tick that does deferred work after the processing grid's selection changes. That tick
 * restores the selection to a remembered record id, updates that id from the user's choice, and
 * masks coded FIO values again once they have been revealed. The flags is_data_binding_enabled,
 * is_empty_sort and is_user_select_row_0 are shared form state, switched around programmatic
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using SGColors = System.Drawing.Color;
using System.Drawing.Imaging;


namespace VeldeTo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Нажатие кнопки на грид обследуемых
        /// </summary>
        void researchingDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 0 of a data row counts here; the header row arrives with RowIndex -1 and
            // is skipped.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // The value is read before CommitEdit, so v0 holds the state the cell had before
                // this click was committed into Value.
                bool v0 = (bool)researchingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                // The flag is lowered only for the duration of the commit, so anything that checks
                // is_data_binding_enabled while the new value is written sees false.
                is_data_binding_enabled = false;
                researchingDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool v1 = (bool)researchingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                // The counter moves only when the committed value really differs; for example
                // label16 "3" becomes "4" on false to true and "2" on true to false, while a click
                // that leaves the value unchanged adds nothing. int.Parse throws if the label text
                // is not an integer.
                if (v0 != v1)
                {
                    label16.Text = (int.Parse(label16.Text) + (v1 ? 1 : -1)).ToString();
                }
            }
        }


        /// <summary>
        /// Двойное нажатие кнопки на грид обследуемых
        /// </summary>
        void researchingDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same before-and-after comparison as the single click, so a double click changes the
            // counter only if it actually changed the committed value.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool v0 = (bool)researchingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                is_data_binding_enabled = false;
                researchingDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool v1 = (bool)researchingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (v0 != v1)
                {
                    label16.Text = (int.Parse(label16.Text) + (v1 ? 1 : -1)).ToString();
                }
            }
        }

        /// <summary>
        /// Нажатие кнопки на грид обрабатываемых
        /// </summary>
        void processingDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same logic for the processing grid, with label18 as its counter.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool v0 = (bool)processingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                is_data_binding_enabled = false;
                processingDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool v1 = (bool)processingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (v0 != v1)
                {
                    label18.Text = (int.Parse(label18.Text) + (v1 ? 1 : -1)).ToString();
                }
            }
        }

        /// <summary>
        /// Двойное нажатие кнопки на грид обрабатываемых
        /// </summary>
        void processingDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click twin of the processing grid handler, also counting into label18.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool v0 = (bool)processingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                is_data_binding_enabled = false;
                processingDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool v1 = (bool)processingDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (v0 != v1)
                {
                    label18.Text = (int.Parse(label18.Text) + (v1 ? 1 : -1)).ToString();
                }
            }
        }

        /// <summary>
        /// Нажатие кнопки на грид архива
        /// </summary>
        void archiveDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same logic for the archive grid, with label20 as its counter.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool v0 = (bool)archiveDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                is_data_binding_enabled = false;
                archiveDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool v1 = (bool)archiveDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (v0 != v1)
                {
                    label20.Text = (int.Parse(label20.Text) + (v1 ? 1 : -1)).ToString();
                }
            }
        }

        /// <summary>
        /// Двойное нажатие кнопки на грид архива
        /// </summary>
        void archiveDataGridView_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click twin of the archive grid handler, also counting into label20.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                bool v0 = (bool)archiveDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                is_data_binding_enabled = false;
                archiveDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
                is_data_binding_enabled = true;

                bool v1 = (bool)archiveDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                if (v0 != v1)
                {
                    label20.Text = (int.Parse(label20.Text) + (v1 ? 1 : -1)).ToString();
                }
            }
        }

        void button17_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Таймер для отложенных действий на странице обработки
        /// </summary>
        void processingSelChangeTimer_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first, so each tick runs once until something enables it
            // again.
            processingSelChangeTimer.Enabled = false;

            try
            {
                if (processingDataGridView.SelectedRows.Count > 0)
                {
                    // Row 0 selected without is_user_select_row_0 set is treated as a selection
                    // that jumped to the top on its own. In that case the row whose
                    // dataGridViewTextBoxColumn40 value equals processing_selected_row_id is
                    // selected again and the tick ends.
                    if (processingDataGridView.SelectedRows[0].Index == 0 && !is_user_select_row_0)
                    {
                        if (processing_selected_row_id != -1)
                        {
                            for (int i = 0; i < processingDataGridView.Rows.Count; i++)
                            {
                                if (processingDataGridView.Rows[i].Cells["dataGridViewTextBoxColumn40"].Value != null &&
                                    processing_selected_row_id == int.Parse(processingDataGridView.Rows[i].Cells["dataGridViewTextBoxColumn40"].Value.ToString()))
                                {
                                    // is_empty_sort is raised only around the programmatic
                                    // Selected assignment and lowered before returning.
                                    is_empty_sort = true;

                                    if (!processingDataGridView.Rows[i].Selected)
                                    {
                                        processingDataGridView.Rows[i].Selected = true;
                                    }

                                    is_empty_sort = false;

                                    return;
                                }
                            }
                        }

                        // With no remembered id, or no matching row, the tick ends without
                        // touching the remembered id or the masking.
                        return;
                    }
                }

                // Cleared so the next unrequested jump to row 0 is handled as automatic again.
                is_user_select_row_0 = false;

                // The remembered id follows the current selection unless a sort is running; during
                // a sort it is taken only when none is remembered yet (-1). The id cell must be
                // non-null and numeric here, or an exception reaches the catch.
                if ((!is_processing_dg_sorting || processing_selected_row_id == -1) && processingDataGridView.SelectedRows.Count > 0)
                {
                    processing_selected_row_id = int.Parse(processingDataGridView.Rows[processingDataGridView.SelectedRows[0].Index].Cells["dataGridViewTextBoxColumn40"].Value.ToString());
                }

                if (processingDataGridView.SelectedRows.Count > 0)
                {
                    if (prev_selected_row_index == -1)
                    {
                        prev_selected_row_index = processingDataGridView.SelectedRows[0].Index;
                    }
                    else
                    {
                        prev_selected_row_index = processingDataGridView.SelectedRows[0].Index;
                    }
                }

                // After the coded FIO has been shown via the button, every processing row whose
                // fioCoded equals FIO and whose test1Result is not empty is masked again with
                // asterisks. The grids are disabled during the loop and refreshed afterwards.
                if (is_coded_fio_showed_by_button)
                {
                    is_empty_sort = true;

                    setEnabledDataGrids(false);

                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];

                        if (row.isProcessing && row.fioCoded == row.FIO && row.test1Result != string.Empty)
                        {
                            row.fioCoded = "**********";
                        }
                    }

                    setEnabledDataGrids(true);

                    processingDataGridView.Refresh();

                    is_coded_fio_showed_by_button = false;

                    is_empty_sort = false;
                }

                // Finally the row with the remembered id is reselected if needed, so the selection
                // stays on the same record after rows move.
                if (processing_selected_row_id != -1)
                {
                    for (int i = 0; i < processingDataGridView.Rows.Count; i++)
                    {
                        if (processingDataGridView.Rows[i].Cells["dataGridViewTextBoxColumn40"].Value != null &&
                            processing_selected_row_id == int.Parse(processingDataGridView.Rows[i].Cells["dataGridViewTextBoxColumn40"].Value.ToString()))
                        {
                            if (!processingDataGridView.Rows[i].Selected)
                            {
                                processingDataGridView.Rows[i].Selected = true;
                            }

                            return;
                        }
                    }
                }
            }
            catch (Exception excp)
            {
                // Any failure, including a parse of non-numeric text, is passed to handleException
                // instead of escaping the timer event.
                handleException(excp);
            }
        }

    }
}
