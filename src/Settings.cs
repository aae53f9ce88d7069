/*
 * Lets the user rename, add and delete the entries of the Department, Dolzhnost and Operator
 * tables of a shared SolnelioDB, using three grids that hold copies of those tables, one per
 * table. Settings_Load copies each table into its grid with fillGrid. Settings_Shown then drops
 * empty names, sorts and colours the rows and appends an entry row. The CellBeginEdit and
 * CellEndEdit pairs save, check and roll back each edit, and they copy accepted renames straight
 * into the Emploees rows. Mouse handlers on OK, Cancel and the delete buttons keep flags saying
 * where the pointer is, which CellEndEdit reads to finish or change what the coming click does.
 * Settings_FormClosing commits open edits and may ask whether to save, then either writes the
 * grids back with saveGrid or restores the Emploees name strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VeldeTo
{
    public partial class Settings : Form
    {

        /// <summary>
        /// Shared lookup dataset passed in by the caller. The three grids show copies of its
        /// Department, Dolzhnost and Operator tables (see fillGrid), and renames are written into
        /// its Emploees rows.
        /// </summary>
        SolnelioDB solnelioDB;
        /// <summary>
        /// These three fields hold the text a name cell had when editing began in each grid, set by
        /// the matching CellBeginEdit handler. CellEndEdit, RowValidating and the No answer in
        /// Settings_FormClosing write it back to undo an edit. For the entry row it is the empty
        /// string, which CellEndEdit uses to tell a brand-new entry from a rename.
        /// </summary>
        private string dolzhnost_editing_cell = string.Empty;
        private string department_editing_cell = string.Empty;
        private string operator_editing_cell = string.Empty;
        /// <summary>
        /// True while the pointer is over the OK button, not only after a press: MouseEnter or
        /// MouseMove set it and MouseLeave clears it. CellEndEdit runs when a click on OK takes
        /// focus from a grid, and it reads this flag to finish the close towards OK.
        /// Settings_FormClosing reads it to skip the save prompt, and resets it at the end.
        /// </summary>
        private bool is_pressed_button_ok = false;
        /// <summary>
        /// The same flag for the Cancel button. Settings_FormClosing also sets it when the dialog
        /// is closed while the pointer is on neither button, so the rest of that close follows the
        /// Cancel path.
        /// </summary>
        private bool is_pressed_button_cancel = false;
        /// <summary>
        /// Set when an accepted edit changes a name or a delete button removes a row, and cleared
        /// in Settings_Shown. It decides whether closing without OK asks to save, and it chooses
        /// which duplicate warning CellEndEdit shows.
        /// </summary>
        private bool is_changes_was_made = false;
        private bool is_need_delete_department_row = false;
        /// <summary>
        /// True while the pointer is over one of the delete buttons, and during each removal. When
        /// CellEndEdit rejects a duplicate name in this state, it shows no message and sets
        /// is_last_changes_rejected instead.
        /// </summary>
        private bool is_remove_button_clicking = false;
        /// <summary>
        /// Set by a duplicate rejected while the pointer was on a delete button. The next delete
        /// click only clears it and removes nothing, so the click that ended the rejected edit does
        /// not also delete a row.
        /// </summary>
        private bool is_last_changes_rejected = false;
        /// <summary>
        /// Set when a duplicate is rejected, so that a following MouseLeave on OK or Cancel does
        /// not clear their flags. The MouseEnter handlers and the end of Settings_FormClosing clear
        /// it.
        /// </summary>
        private bool is_not_use_mouse_leave = false;
        /// <summary>
        /// Set when a duplicate is rejected during the closing sequence after other changes were
        /// made. Settings_FormClosing then uses the longer prompt, which says the last change was
        /// cancelled, and clears the flag.
        /// </summary>
        private bool is_few_changes_made_and_need_ask = false;
        /// <summary>
        /// True while Settings_FormClosing runs. The CellEndEdit handlers raised by its EndEdit
        /// calls then set DialogResult without calling Close again.
        /// </summary>
        private bool is_closing_executing = false;
        /// <summary>
        /// A copy of is_pressed_button_cancel taken at the start of Settings_FormClosing, before
        /// that method may force the cancel flag on. It is therefore true only when the pointer was
        /// on Cancel. It suppresses the save prompt and makes CellEndEdit drop a name typed into an
        /// empty row.
        /// </summary>
        private bool is_pressed_cancel = false;


        public Settings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The parameterless constructor leaves solnelioDB null, and Settings_Load needs it. Only
        /// this overload can open a working dialog.
        /// </summary>
        public Settings(SolnelioDB solnelioDB)
        {
            this.solnelioDB = solnelioDB;
            InitializeComponent();
        }

        /// <summary>
        /// The close with OK comes from the button's DialogResult, set in InitializeComponent.
        /// Saving happens in Settings_FormClosing.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives each row of the three grids a fresh style: a pink background when its hidden
        /// colorNumber cell parses to 1, and the default look otherwise, including a null cell as
        /// in the entry row. Replacing DefaultCellStyle instead of editing it also clears a pink
        /// set earlier.
        /// </summary>
        public void colorizeSettingsGrids()
        {
            int k;
            int a;
            DataGridViewCellStyle p;

            for (k = 0; k < this.departmentDataGridView.Rows.Count; k++)
            {
                a = 0;
                if (departmentDataGridView.Rows[k].Cells["colorNumber"].Value != null)
                {
                    // colorNumber values come from the table through fillGrid. For example, "1"
                    // gives a = 1 and pink, while "0" or "2" leave the default style.
                    a = int.Parse(departmentDataGridView.Rows[k].Cells["colorNumber"].Value.ToString());
                }
                p = new DataGridViewCellStyle();
                if (a == 1)
                {
                    p.BackColor = Color.Pink;
                }
                departmentDataGridView.Rows[k].DefaultCellStyle = p;
            }
            for (k = 0; k < this.dolzhnostDataGridView.Rows.Count; k++)
            {
                a = 0;
                if (dolzhnostDataGridView.Rows[k].Cells["colorNumber"].Value != null)
                {
                    a = int.Parse(dolzhnostDataGridView.Rows[k].Cells["colorNumber"].Value.ToString());
                }
                p = new DataGridViewCellStyle();
                if (a == 1)
                {
                    p.BackColor = Color.Pink;
                }
                dolzhnostDataGridView.Rows[k].DefaultCellStyle = p;
            }
            for (k = 0; k < this.operatorDataGridView.Rows.Count; k++)
            {
                a = 0;
                if (operatorDataGridView.Rows[k].Cells["colorNumber"].Value != null)
                {
                    // In the operator grid, a value that does not parse, such as the empty text of
                    // a database null, skips the row and leaves its current style.
                    try{
                    a = int.Parse(operatorDataGridView.Rows[k].Cells["colorNumber"].Value.ToString());
                    }catch(Exception){ continue; }
                }
                p = new DataGridViewCellStyle();
                if (a == 1)
                {
                    p.BackColor = Color.Pink;
                }
                operatorDataGridView.Rows[k].DefaultCellStyle = p;
            }
        }

        /// <summary>
        /// Runs on Load, before Shown, and needs solnelioDB. The columns hidden here exist only
        /// after fillGrid adds them by name. Only the name column stays visible, and it fills the
        /// grid width.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e)
        {
            fillGrid(this.departmentDataGridView, solnelioDB.Department);
            this.departmentDataGridView.Columns["id"].Visible = false;
            this.departmentDataGridView.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.departmentDataGridView.Columns["colorNumber"].Visible = false;
            this.departmentDataGridView.Columns["index"].Visible = false;

            fillGrid(this.dolzhnostDataGridView, solnelioDB.Dolzhnost);
            this.dolzhnostDataGridView.Columns["id"].Visible = false;
            this.dolzhnostDataGridView.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dolzhnostDataGridView.Columns["colorNumber"].Visible = false;
            this.dolzhnostDataGridView.Columns["index"].Visible = false;

            fillGrid(this.operatorDataGridView, solnelioDB.Operator);
            this.operatorDataGridView.Columns["id"].Visible = false;
            this.operatorDataGridView.Columns["name"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.operatorDataGridView.Columns["colorNumber"].Visible = false;
            this.operatorDataGridView.Columns["index"].Visible = false;
        }

        /// <summary>
        /// The grids hold copies of the lists rather than being bound to them: Mono's DataGridView
        /// loses the entry typed into a bound grid's new-entry row and keeps its current cell on
        /// rows that are gone. Each open copies the rows in, and saveGrid writes them back when
        /// the dialog closes with OK. New entries are typed into the empty row that addEntryRow
        /// keeps at the end.
        /// </summary>
        private void fillGrid(DataGridView grid, DataTable table)
        {
            // Columns are added only if missing, so the department grid keeps the id column made
            // in InitializeComponent. Every grid ends up with id, name, colorNumber and index in
            // that order, and Settings_Shown, Settings_FormClosing and RowValidating rely on name
            // being column 1.
            foreach (string column in new string[] { "id", "name", "colorNumber", "index" })
            {
                if (!grid.Columns.Contains(column))
                {
                    grid.Columns.Add(column, column);
                }
            }
            // Clearing first means a second call replaces the rows instead of adding to them.
            grid.Rows.Clear();
            // Select() with no filter returns the table's current rows, leaving deleted ones out.
            // Each becomes a grid row holding the raw column values, so the grid's ids keep the
            // table's type for saveGrid's Equals lookup.
            foreach (DataRow row in table.Select())
            {
                grid.Rows.Add(row["id"], row["name"], row["colorNumber"], row["index"]);
            }
        }

        /// <summary>
        /// Keeps an empty row at the end of the grid for typing a new entry. The grids' own
        /// new-entry row is off (AllowUserToAddRows): under Mono its cell reads null until the
        /// edit has ended, so CellEndEdit could not check the typed name.
        /// </summary>
        private void addEntryRow(object sender, EventArgs e)
        {
            // This handler serves the CellEndEdit of all three grids, subscribed after each grid's
            // own CellEndEdit handler, and Settings_Shown also calls it.
            DataGridView grid = (DataGridView)sender;
            // A row is added only when the grid is empty or its last name is not empty. Typing a
            // name into the entry row makes it an ordinary row and adds a new empty one below it.
            // An entry row left empty does not multiply.
            if (grid.Rows.Count == 0 || grid.Rows[grid.Rows.Count - 1].Cells["name"].Value.ToString() != string.Empty)
            {
                // The new row has a null id, which marks it as not yet in the table. The delete
                // buttons and CellEndEdit's Emploees update skip it, and saveGrid adds it as a new
                // table row.
                grid.Rows.Add(null, string.Empty);
            }
        }

        /// <summary>
        /// Renames and reorders the table rows kept in the grid, adds the rows typed into it (they
        /// have no id yet) and deletes the table rows that are no longer in it. Rows with an empty
        /// name (the entry row, a rejected entry) are left out, as Settings_Shown drops them.
        /// </summary>
        private void saveGrid(DataGridView grid, DataTable table)
        {
            // Every current table row starts as a candidate for deletion. Each row matched by a
            // grid row is taken off the list, and whatever is left at the end is deleted.
            List<DataRow> removed = new List<DataRow>(table.Select());
            foreach (DataGridViewRow grid_row in grid.Rows)
            {
                // Empty names, including the entry row, are passed over, so any table row they
                // point at stays on the delete list.
                if (grid_row.Cells["name"].Value.ToString() == string.Empty)
                {
                    continue;
                }
                // Matching uses Equals on the boxed id values, so a grid id must keep the type
                // fillGrid copied from the table. A null id matches nothing and gets a fresh row
                // from NewRow. Example: with table ids 1, 2, 3 and grid rows (1, "A"), (3, "C"),
                // (null, "D"), rows 1 and 3 are updated, a row named D is added and row 2 is
                // deleted.
                DataRow row = removed.Find(r => r["id"].Equals(grid_row.Cells["id"].Value)) ?? table.NewRow();
                // For a new row Remove finds nothing. For a matched row it keeps that row off the
                // delete list.
                removed.Remove(row);
                row["name"] = grid_row.Cells["name"].Value;
                // index is stored as text, and Convert.ToString turns a null cell into an empty
                // string. colorNumber is not written back.
                row["index"] = Convert.ToString(grid_row.Cells["index"].Value);
                // A row from NewRow stays Detached until it is added to the table, so this test
                // tells new rows from matched ones.
                if (row.RowState == DataRowState.Detached)
                {
                    table.Rows.Add(row);
                }
            }
            foreach (DataRow row in removed)
            {
                // Delete marks a row loaded from the data as Deleted until changes are accepted,
                // and it removes a row that was only Added straight away.
                row.Delete();
            }
        }

        /// <summary>
        /// Removes the selected department from the grid only. The table loses it in saveGrid when
        /// the dialog closes with OK. The Delete key also reaches this method through
        /// departmentDataGridView_KeyDown.
        /// </summary>
        private void departmentButton_Click(object sender, EventArgs e)
        {
            // When CellEndEdit rejected a duplicate as this click was starting, the flag is set,
            // and the click only consumes it.
            if (is_last_changes_rejected == true)
            {
                is_last_changes_rejected = false;
            }
            else
            {
                int selected_row_index = -1;
                // MultiSelect is off and selection is by whole row, so at most one row is
                // considered. With none selected, nothing happens.
                if (this.departmentDataGridView.SelectedRows.Count > 0)
                {
                    selected_row_index = departmentDataGridView.SelectedRows[0].Index;
                }
                if (selected_row_index == -1)
                {
                    return;
                }
                try
                {
                    // Reading the id cell and writing it back turns any failure to reach the row
                    // or cell into a quiet return, before anything is removed.
                    departmentDataGridView.Rows[selected_row_index].Cells["id"].Value = departmentDataGridView.Rows[selected_row_index].Cells["id"].Value;

                }
                catch (Exception exc)
                {
                    return;
                }
                // Only rows with an id are removed here, that is rows copied from the table. The
                // entry row and names typed in during this session have a null id and stay.
                if (departmentDataGridView.Rows[selected_row_index].Cells["id"].Value != null)
                {
                    // The id is parsed from its text, for example 7 → "7" → 7, and compared with
                    // each employee's departmentId. One match is enough to refuse the delete with
                    // a warning.
                    int curval = int.Parse(departmentDataGridView.Rows[selected_row_index].Cells["id"].Value.ToString());
                    for (int g = 0; g < solnelioDB.Emploees.Rows.Count; g++)
                    {
                        SolnelioDB.EmploeesRow timerow = (SolnelioDB.EmploeesRow)(solnelioDB.Emploees.Rows[g]);
                        
                        if (timerow.departmentId == curval)
                        {
                            MessageBox.Show("Значение не может быть удалено! Оно используется в базе!", "Предупреждение");
                            return;
                        }
                    }
                    // The flag is raised around RemoveAt, so any CellEndEdit raised during the
                    // removal takes the path with no message. It is lowered straight after.
                    // is_changes_was_made makes a later close without OK ask to save.
                    this.is_remove_button_clicking = true;
                    departmentDataGridView.Rows.RemoveAt(selected_row_index);
                    is_remove_button_clicking = false;
                    is_changes_was_made = true;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as departmentButton_Click for the Dolzhnost grid, checking each
        /// employee's dolzhnostId before removing.
        /// </summary>
        private void dolzhnostButton_Click(object sender, EventArgs e)
        {
            if (is_last_changes_rejected == true)
            {
                is_last_changes_rejected = false;
            }
            else
            {
                int selected_row_index = -1;
                if (this.dolzhnostDataGridView.SelectedRows.Count > 0)
                {
                    selected_row_index = dolzhnostDataGridView.SelectedRows[0].Index;
                }
                if (selected_row_index == -1)
                {
                    return;
                }
                try
                {
                    dolzhnostDataGridView.Rows[selected_row_index].Cells["id"].Value = dolzhnostDataGridView.Rows[selected_row_index].Cells["id"].Value;

                }
                catch (Exception exc)
                {
                    return;
                }
                if (dolzhnostDataGridView.Rows[selected_row_index].Cells["id"].Value != null)
                {
                    int curval = int.Parse(dolzhnostDataGridView.Rows[selected_row_index].Cells["id"].Value.ToString());

                    for (int g = 0; g < solnelioDB.Emploees.Rows.Count; g++)
                    {
                        SolnelioDB.EmploeesRow timerow = (SolnelioDB.EmploeesRow)(solnelioDB.Emploees.Rows[g]);
                        
                        if (timerow.dolzhnostId == curval)
                        {
                            MessageBox.Show("Значение не может быть удалено! Оно используется в базе!", "Предупреждение");
                            return;
                        }
                    }
                    this.is_remove_button_clicking = true;
                    dolzhnostDataGridView.Rows.RemoveAt(selected_row_index);
                    is_remove_button_clicking = false;
                    is_changes_was_made = true;
                }
            }
        }

        /// <summary>
        /// Follows the same steps for the Operator grid. Unlike the other two, the employee check
        /// below passes over rows it cannot read.
        /// </summary>
        private void operatorButton_Click(object sender, EventArgs e)
        {
            if (is_last_changes_rejected == true)
            {
                is_last_changes_rejected = false;
            }
            else
            {
                int selected_row_index = -1;
                if (this.operatorDataGridView.SelectedRows.Count > 0)
                {
                    selected_row_index = operatorDataGridView.SelectedRows[0].Index;
                }
                if (selected_row_index == -1)
                {
                    return;
                }
                try
                {
                    operatorDataGridView.Rows[selected_row_index].Cells["id"].Value = operatorDataGridView.Rows[selected_row_index].Cells["id"].Value;

                }
                catch (Exception exc)
                {
                    return;
                }
                if (operatorDataGridView.Rows[selected_row_index].Cells["id"].Value != null)
                {
                    int curval = int.Parse(operatorDataGridView.Rows[selected_row_index].Cells["id"].Value.ToString());

                    for (int g = 0; g < solnelioDB.Emploees.Rows.Count; g++)
                    {
                        SolnelioDB.EmploeesRow timerow = (SolnelioDB.EmploeesRow)(solnelioDB.Emploees.Rows[g]);
                        
                        // Reading operatorId throws when a typed dataset row holds a database null
                        // there. The empty catch skips such an employee, so that employee does not
                        // block the delete.
                        try  {
                        if (timerow.operatorId == curval)
                        {
                            MessageBox.Show("Значение не может быть удалено! Оно используется в базе!", "Предупреждение");
                            return;
                        }
                        }catch(Exception exc){}
                    }
                    this.is_remove_button_clicking = true;
                    operatorDataGridView.Rows.RemoveAt(selected_row_index);
                    is_remove_button_clicking = false;
                    is_changes_was_made = true;
                }
            }
        }

        /// <summary>
        /// Checks a finished edit in the department grid in this order: spaces only, then a new
        /// entry dropped by Cancel, then an emptied cell, then a name that clashes with another
        /// row. A rejected edit gets back the text saved by CellBeginEdit. An accepted rename marks
        /// the session as changed and is copied into departmentString of every employee with that
        /// id.
        /// </summary>
        private void departmentDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The index check skips events whose row index lies outside the grid's current rows.
            if (e.RowIndex < 0 || e.RowIndex >= departmentDataGridView.Rows.Count)
            {
                return;
            }

            if (departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                string forbidden_string = departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(); ;
                // Only a non-empty value made of spaces alone is refused here, for example "   ".
                // An empty value falls through to the checks below, and " a " passes.
                if (forbidden_string.Length > 0 && (forbidden_string.Replace(" ", string.Empty).Length == 0))
                {
                    MessageBox.Show("Значение не может состоять из символа \"пробел\"!");
                    departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = department_editing_cell;
                    return;
                }
            }



            // A name typed into the entry row, where the saved text is empty, is discarded without
            // further checks while the dialog closes through Cancel. It is therefore not counted
            // as a change.
            if (department_editing_cell == string.Empty && is_pressed_button_cancel && is_pressed_cancel)
            {
                departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = department_editing_cell;
                return;
            }


            // Emptying a name is undone, not allowed. For the entry row this puts back the empty
            // string.
            if (departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == string.Empty)
            {
                departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = department_editing_cell;
            }
            else
            {
                if (departmentDataGridView.Rows[e.RowIndex].Cells["name"].Value == null)
                {
                    return;
                }
                // The names are compared lowercased and trimmed, so " Sales " and "sales" clash
                // either way round.
                string changed_value = departmentDataGridView.Rows[e.RowIndex].Cells["name"].Value.ToString().ToLower().Trim();

                // The edited row itself is skipped. The first clash ends the method from inside
                // the loop.
                for (int k = 0; k < departmentDataGridView.Rows.Count; k++)
                {
                    if (k == e.RowIndex)
                    {
                        continue;
                    }
                    if (departmentDataGridView.Rows[k].Cells["name"].Value != null && changed_value == departmentDataGridView.Rows[k].Cells["name"].Value.ToString().ToLower().Trim())
                    {
                        // On a clash the edit is cancelled and the saved text restored.
                        // is_not_use_mouse_leave then keeps a following MouseLeave on OK or Cancel
                        // from clearing the flags that the close below depends on.
                        departmentDataGridView.CancelEdit();
                        departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = department_editing_cell;
                        is_not_use_mouse_leave = true;

                        // During the closing sequence, when earlier changes exist, this asks
                        // Settings_FormClosing to use the prompt that mentions the cancelled
                        // change.
                        if (is_changes_was_made == true && is_closing_executing == true)
                        {
                            is_few_changes_made_and_need_ask = true;
                        }

                        // No message is shown when the pointer is on Cancel and other changes
                        // exist. On a delete button, the message is replaced by
                        // is_last_changes_rejected, so the coming click deletes nothing. Otherwise
                        // one of two warnings appears, and the one about the last change is used
                        // when OK is pending after other changes.
                        if (!(is_pressed_button_cancel == true && is_changes_was_made == true))
                        {
                            if (is_remove_button_clicking == false)
                            {
                                if (is_changes_was_made == true && is_pressed_button_ok == true)
                                {
                                    MessageBox.Show("Вы ввели значение, которое уже имеется в списке! Последнее изменение отменено.");
                                }
                                else
                                {
                                    MessageBox.Show("Вы ввели значение, которое уже имеется в списке! Изменение отменено.");
                                }
                            }
                            else
                            {
                                is_last_changes_rejected = true;
                            }
                        }


                        // With the pointer on OK, the click that ended this edit is completed
                        // here: the result becomes OK and the form is closed. If
                        // Settings_FormClosing is already running, it does not close again and
                        // finishes with that result. Cancel is handled the same way below.
                        if (is_pressed_button_ok == true)
                        {
                            DialogResult = DialogResult.OK;
                            if (!is_closing_executing)
                            {
                                this.Close();
                            }
                            return;
                        }
                        if (is_pressed_button_cancel == true)
                        {
                            DialogResult = DialogResult.Cancel;
                            if (!is_closing_executing)
                            {
                                this.Close();
                            }
                            return;
                        }
                        return;
                    }
                }
                // The new text, lowercased and trimmed, is compared with the old text, lowercased
                // only. For example, "Sales" edited to "sales " gives "sales" on both sides, so no
                // change is flagged, though the cell keeps the new text.
                if (department_editing_cell.ToLower() != changed_value)
                {
                    is_changes_was_made = true;
                }



                    //таблица зависимости

                    if (departmentDataGridView.Rows[e.RowIndex].Cells["id"].Value == null)
                {
                    // Rows typed in during this session have a null id, and no employee refers to
                    // them, so nothing is copied.
                    return;
                }
                int curval = int.Parse(departmentDataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString());

                // Each employee whose departmentId matches gets the edited cell's text, untrimmed,
                // in departmentString. Settings_FormClosing puts the table's names back if the
                // dialog does not close with OK.
                for (int g = 0; g < solnelioDB.Emploees.Rows.Count; g++)
                {
                    SolnelioDB.EmploeesRow timerow = (SolnelioDB.EmploeesRow)(solnelioDB.Emploees.Rows[g]);
                    
                    if (timerow.departmentId == curval)
                    {
                        timerow.departmentString = departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                        
                    }
                }

            }
        }


        /// <summary>
        /// Runs the same checks and steps as departmentDataGridView_CellEndEdit, using
        /// dolzhnost_editing_cell, and copies an accepted rename into dolzhnostString.
        /// </summary>
        private void dolzhnostDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex < 0 || e.RowIndex >= dolzhnostDataGridView.Rows.Count)
            {
                return;
            }

            if (dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                string forbidden_string = dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(); ;
                if (forbidden_string.Length > 0 && (forbidden_string.Replace(" ", string.Empty).Length == 0))
                {
                    MessageBox.Show("Значение не может состоять из символа \"пробел\"!");
                    dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dolzhnost_editing_cell;
                    return;
                }
            }

            // As in the department grid, a new entry is dropped without checks while closing
            // through Cancel.
            if (dolzhnost_editing_cell == string.Empty && is_pressed_button_cancel && is_pressed_cancel)
            {
                dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dolzhnost_editing_cell;
                return;
            }

            if (dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == string.Empty)
            {
                dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dolzhnost_editing_cell;
            }
            else
            {
                if (dolzhnostDataGridView.Rows[e.RowIndex].Cells["name"].Value == null)
                {
                    return;
                }
                string changed_value = dolzhnostDataGridView.Rows[e.RowIndex].Cells["name"].Value.ToString().ToLower().Trim();

                for (int k = 0; k < dolzhnostDataGridView.Rows.Count; k++)
                {
                    if (k == e.RowIndex)
                    {
                        continue;
                    }
                    if (dolzhnostDataGridView.Rows[k].Cells["name"].Value != null && changed_value == dolzhnostDataGridView.Rows[k].Cells["name"].Value.ToString().ToLower().Trim())
                    {
                        // On a clash this rolls back like the department grid: the edit is
                        // cancelled and the saved text restored, then the pending OK or Cancel
                        // close is completed.
                        dolzhnostDataGridView.CancelEdit();
                        dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dolzhnost_editing_cell;
                        is_not_use_mouse_leave = true;

                        if (is_changes_was_made == true && is_closing_executing == true)
                        {
                            is_few_changes_made_and_need_ask = true;
                        }

                        if (!(is_pressed_button_cancel == true && is_changes_was_made == true))
                        {
                            if (is_remove_button_clicking == false)
                            {
                                if (is_changes_was_made == true && is_pressed_button_ok == true)
                                {
                                    MessageBox.Show("Вы ввели значение, которое уже имеется в списке! Последнее изменение отменено.");
                                }
                                else
                                {
                                    MessageBox.Show("Вы ввели значение, которое уже имеется в списке! Изменение отменено.");
                                }
                            }
                            else
                            {
                                is_last_changes_rejected = true;
                            }
                        }


                        if (is_pressed_button_ok == true)
                        {
                            DialogResult = DialogResult.OK;
                            if (!is_closing_executing)
                            {
                                this.Close();
                            }
                            return;
                        }
                        if (is_pressed_button_cancel == true)
                        {

                            DialogResult = DialogResult.Cancel;
                            if (!is_closing_executing)
                            {
                                this.Close();
                            }
                            return;
                        }

                        return;


                    }
                }
                if (dolzhnost_editing_cell.ToLower() != changed_value)
                {
                    is_changes_was_made = true;
                }

                
                
                    //таблица зависимости

                    if (dolzhnostDataGridView.Rows[e.RowIndex].Cells["id"].Value == null)
                {
                    return;
                }
                int curval = int.Parse(dolzhnostDataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString());

                for (int g = 0; g < solnelioDB.Emploees.Rows.Count; g++)
                {
                    SolnelioDB.EmploeesRow timerow = (SolnelioDB.EmploeesRow)(solnelioDB.Emploees.Rows[g]);
                    
                    if (timerow.dolzhnostId == curval)
                    {
                        timerow.dolzhnostString = dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    }
                }
                
            }
        }

        /// <summary>
        /// Runs the same checks and steps for the Operator grid. The employee update at the end
        /// passes over any row whose operatorId cannot be read.
        /// </summary>
        private void operatorDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            if (e.RowIndex < 0 || e.RowIndex >= operatorDataGridView.Rows.Count)
            {
                return;
            }

            if (operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
            {
                string forbidden_string = operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString(); ;
                if (forbidden_string.Length > 0 && (forbidden_string.Replace(" ", string.Empty).Length == 0))
                {
                    MessageBox.Show("Значение не может состоять из символа \"пробел\"!");
                    operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = operator_editing_cell;
                    return;
                }
            }
            // As in the other grids, a new entry is dropped without checks while closing through
            // Cancel.
            if (operator_editing_cell == string.Empty && is_pressed_button_cancel && is_pressed_cancel)
            {
                operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = operator_editing_cell;
                return;
            }
            if (operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null && operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == string.Empty)
            {
                operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = operator_editing_cell;
            }
            else
            {
                if (operatorDataGridView.Rows[e.RowIndex].Cells["name"].Value == null)
                {
                    return;
                }
                string changed_value = operatorDataGridView.Rows[e.RowIndex].Cells["name"].Value.ToString().ToLower().Trim();

                for (int k = 0; k < operatorDataGridView.Rows.Count; k++)
                {
                    if (k == e.RowIndex)
                    {
                        continue;
                    }
                    if (operatorDataGridView.Rows[k].Cells["name"].Value != null && changed_value == operatorDataGridView.Rows[k].Cells["name"].Value.ToString().ToLower().Trim())
                    {
                        operatorDataGridView.CancelEdit();
                        operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = operator_editing_cell;
                        is_not_use_mouse_leave = true;

                        if (is_changes_was_made == true && is_closing_executing == true)
                        {
                            is_few_changes_made_and_need_ask = true;
                        }

                        if (!(is_pressed_button_cancel == true && is_changes_was_made == true))
                        {
                            if (is_remove_button_clicking == false)
                            {
                                if (is_changes_was_made == true && is_pressed_button_ok == true)
                                {
                                    MessageBox.Show("Вы ввели значение, которое уже имеется в списке! Последнее изменение отменено.");
                                }
                                else
                                {
                                    MessageBox.Show("Вы ввели значение, которое уже имеется в списке! Изменение отменено.");
                                }
                            }
                            else
                            {
                                is_last_changes_rejected = true;
                            }
                        }


                        if (is_pressed_button_ok == true)
                        {
                            DialogResult = DialogResult.OK;
                            if (!is_closing_executing)
                            {
                                this.Close();
                            }
                            return;
                        }
                        if (is_pressed_button_cancel == true)
                        {

                            DialogResult = DialogResult.Cancel;
                            if (!is_closing_executing)
                            {
                                this.Close();
                            }

                            return;
                        }

                        return;


                    }
                }
                if (operator_editing_cell.ToLower() != changed_value)
                {
                    is_changes_was_made = true;
                }

                    

                    //таблица зависимости

                    if (operatorDataGridView.Rows[e.RowIndex].Cells["id"].Value == null)
                {
                    return;
                }
                int curval = int.Parse(operatorDataGridView.Rows[e.RowIndex].Cells["id"].Value.ToString());

                for (int g = 0; g < solnelioDB.Emploees.Rows.Count; g++)
                {
                    SolnelioDB.EmploeesRow timerow = (SolnelioDB.EmploeesRow)(solnelioDB.Emploees.Rows[g]);
                    // An employee whose operatorId throws on reading is skipped by the empty catch
                    // and keeps its operatorString.
                    try {
                    if (timerow.operatorId == curval)
                    {
                        timerow.operatorString = operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    }
                    }catch(Exception exc){}
                }
                
            }
        }

        private void Settings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is captured before the block below can set is_pressed_button_cancel, so it
            // stays true only when the pointer was on Cancel.
            is_pressed_cancel = is_pressed_button_cancel;
            // Tells the CellEndEdit handlers raised below not to call Close themselves.
            is_closing_executing = true;
            // With the pointer on neither button, an unset result becomes Cancel and the rest runs
            // as for Cancel. is_pressed_cancel stays false, though, so the save prompt can still
            // appear.
            if (is_pressed_button_cancel == false && is_pressed_button_ok == false)
            {
                if (this.DialogResult == DialogResult.None)
                {
                    this.DialogResult = DialogResult.Cancel;
                }

                is_pressed_button_cancel = true;
            }

            // Commits an edit still open in any grid. This raises that grid's CellEndEdit with
            // is_closing_executing set, so a duplicate found now can flag the longer prompt before
            // it is built below.
            dolzhnostDataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);
            departmentDataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);
            operatorDataGridView.EndEdit(DataGridViewDataErrorContexts.Commit);



            // The prompt appears only when the close is not towards OK, something changed since
            // Settings_Shown, and the pointer was not on Cancel.
            if (is_pressed_button_ok == false && is_changes_was_made == true && is_pressed_cancel==false)
            {
                string message = "Сохранить изменения?";
                if (is_few_changes_made_and_need_ask == true)
                {
                    is_few_changes_made_and_need_ask = false;
                    message = "Вы ввели значение, которое уже имеется в списке! Последнее изменение отменено. Сохранить остальные изменения?";
                }

                DialogResult d = MessageBox.Show(message, "Подтверждение", MessageBoxButtons.YesNoCancel);
                if (d == DialogResult.Cancel)
                {

                    // Cancel in the prompt stops the close and clears the closing and cancel
                    // flags, so the dialog carries on as it was.
                    e.Cancel = true;
                    this.is_closing_executing = false;
                    this.is_pressed_cancel = false;
                    this.is_pressed_button_cancel = false;
                    return;
                }
                else if (d == DialogResult.Yes)
                {
                    // Yes saves, because the OK result leads to saveGrid below.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // No keeps the Cancel result. Each grid's selected row then gets back, in
                    // Cells[1] (the name column), the text saved when that grid's last edit began.
                    this.DialogResult = DialogResult.Cancel;
                    int k;
                    if (this.dolzhnostDataGridView.SelectedRows.Count > 0)
                    {
                        k = dolzhnostDataGridView.SelectedRows[0].Index;
                        this.dolzhnostDataGridView.Rows[k].Cells[1].Value = dolzhnost_editing_cell;
                    }
                    if (this.departmentDataGridView.SelectedRows.Count > 0)
                    {
                        k = departmentDataGridView.SelectedRows[0].Index;
                        this.departmentDataGridView.Rows[k].Cells[1].Value = department_editing_cell;
                    }
                    if (this.operatorDataGridView.SelectedRows.Count > 0)
                    {
                        k = operatorDataGridView.SelectedRows[0].Index;
                        this.operatorDataGridView.Rows[k].Cells[1].Value = operator_editing_cell;
                    }

                }
            }
            // Only an OK result writes the three grids into their tables, and it happens after the
            // EndEdit calls above, so a pending edit is included. The tables are not changed on
            // the other path.
            if (this.DialogResult == DialogResult.OK)
            {
                saveGrid(departmentDataGridView, solnelioDB.Department);
                saveGrid(dolzhnostDataGridView, solnelioDB.Dolzhnost);
                saveGrid(operatorDataGridView, solnelioDB.Operator);
            }
            else
            {
                // CellEndEdit writes a rename into the records as it is made; closed without OK,
                // the lists keep their names, so the records get them back.
                foreach (SolnelioDB.EmploeesRow row in solnelioDB.Emploees.Rows)
                {
                    // DepartmentRow and the two accessors after it reach the parent row through
                    // the dataset's relations. An employee with no parent row keeps its text.
                    if (row.DepartmentRow != null && row.departmentString != row.DepartmentRow.name)
                        row.departmentString = row.DepartmentRow.name;
                    if (row.DolzhnostRow != null && row.dolzhnostString != row.DolzhnostRow.name)
                        row.dolzhnostString = row.DolzhnostRow.name;
                    if (row.OperatorRow != null && row.operatorString != row.OperatorRow.name)
                        row.operatorString = row.OperatorRow.name;
                }
            }
            // These flags are reset for the next showing of the same form. is_pressed_cancel and
            // is_changes_was_made are reset in Settings_Shown.
            is_pressed_button_ok = false;
            is_pressed_button_cancel = false;
            is_not_use_mouse_leave = false;
            is_closing_executing = false;
        }

        /// <summary>
        /// Saves the cell's text before editing, so CellEndEdit, RowValidating and
        /// Settings_FormClosing can put it back. The entry row gives the empty string.
        /// </summary>
        private void dolzhnostDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= dolzhnostDataGridView.Rows.Count)
            {
                return;
            }
            dolzhnost_editing_cell = dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        private void departmentDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= departmentDataGridView.Rows.Count)
            {
                return;
            }
            department_editing_cell = departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        /// <summary>
        /// Does the same for the operator grid, into operator_editing_cell.
        /// </summary>
        private void operatorDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= operatorDataGridView.Rows.Count)
            {
                return;
            }
            operator_editing_cell = operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        private void okButton_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Mono raises no MouseEnter on a button that the pointer was over when the dialog last
        /// closed, so a move over OK or Cancel also counts as entering it.
        /// </summary>
        private void okButton_MouseMove(object sender, MouseEventArgs e)
        {
            // Once the flag is set, further moves do nothing until MouseLeave clears it.
            if (!is_pressed_button_ok)
            {
                okButton_MouseEnter(sender, e);
            }
        }

        private void cancelButton_MouseMove(object sender, MouseEventArgs e)
        {
            if (!is_pressed_button_cancel)
            {
                cancelButton_MouseEnter(sender, e);
            }
        }

        /// <summary>
        /// Marks OK as where the next click goes, and lets MouseLeave clear the flag again after an
        /// earlier duplicate rejection.
        /// </summary>
        private void okButton_MouseEnter(object sender, EventArgs e)
        {
            is_pressed_button_ok = true;
            is_not_use_mouse_leave = false;
        }

        private void okButton_MouseLeave(object sender, EventArgs e)
        {
            // After a rejected duplicate the OK flag is kept, until the next MouseEnter or the end
            // of Settings_FormClosing.
            if (is_not_use_mouse_leave == false)
            {
                is_pressed_button_ok = false;
            }
        }

        private void cancelButton_MouseEnter(object sender, EventArgs e)
        {
            // Marks Cancel as where the next click goes, and lets MouseLeave clear the flag again.
            is_pressed_button_cancel = true;
            is_not_use_mouse_leave = false;

        }

        private void cancelButton_MouseLeave(object sender, EventArgs e)
        {


            // As for OK, the Cancel flag survives a MouseLeave after a rejected duplicate.
            if (is_not_use_mouse_leave == false)
            {
                is_pressed_button_cancel = false;
            }
        }

        /// <summary>
        /// Cleanup runs each time the form is shown. Rows whose name is an empty string are
        /// removed from the grid, and from the table when the dialog closes with OK. Grids with one
        /// row or fewer are skipped.
        /// </summary>
        private void Settings_Shown(object sender, EventArgs e)
        {
            // Each showing starts with no changes and no Cancel close recorded.
            is_changes_was_made = false;
            is_pressed_cancel = false;
            int k;
            if (dolzhnostDataGridView.Rows.Count > 1)
            {
                for (k = 0; k < dolzhnostDataGridView.Rows.Count; k++)
                {
                    if (dolzhnostDataGridView.Rows[k].Cells[1].Value != null)
                    {
                        if (dolzhnostDataGridView.Rows[k].Cells[1].Value.ToString() == string.Empty)
                        {
                            // k-- makes the loop look again at the row that moved into the removed
                            // row's place. For example, empty names at rows 2 and 3 are both
                            // removed. Rows whose name cell is null are kept.
                            dolzhnostDataGridView.Rows.RemoveAt(k);
                            k--;
                        }
                    }
                }
                // AcceptChanges commits the table's pending changes: added and modified rows
                // become unchanged, and deleted rows are dropped for good.
                solnelioDB.Dolzhnost.AcceptChanges();
            }
            if (departmentDataGridView.Rows.Count > 1)
            {
                for (k = 0; k < departmentDataGridView.Rows.Count; k++)
                {
                    if (departmentDataGridView.Rows[k].Cells[1].Value != null)
                    {
                        if (departmentDataGridView.Rows[k].Cells[1].Value.ToString() == string.Empty)
                        {
                            departmentDataGridView.Rows.RemoveAt(k);
                            k--;
                        }
                    }
                }
                solnelioDB.Department.AcceptChanges();
            }
            if (operatorDataGridView.Rows.Count > 1)
            {
                for (k = 0; k < operatorDataGridView.Rows.Count; k++)
                {
                    if (operatorDataGridView.Rows[k].Cells[1].Value != null)
                    {
                        if (operatorDataGridView.Rows[k].Cells[1].Value.ToString() == string.Empty)
                        {
                            operatorDataGridView.Rows.RemoveAt(k);
                            k--;
                        }
                    }
                }
                solnelioDB.Operator.AcceptChanges();
            }



            // Sorts by name, then writes "a" repeated k+1 times into index. For example, row 0
            // gets "a" and row 2 gets "aaa". Sorting on index keeps the alphabetical order while
            // letting later rows keep their place. The index reaches the table when the dialog
            // closes with OK.
            dolzhnostDataGridView.Sort(dolzhnostDataGridView.Columns["name"], ListSortDirection.Ascending);
            for (k = 0; k < dolzhnostDataGridView.Rows.Count; k++)
            {
                string val = "a";
                
                for (int i = 0; i < k; i++)
                {
                    val = val + "a";
                }
                // The loop stops at the grid's own new-entry row, if there is one, so that row
                // gets no index.
                if (dolzhnostDataGridView.Rows[k].IsNewRow)
                    break;
                dolzhnostDataGridView.Rows[k].Cells["index"].Value = val;
            }
            // Another AcceptChanges on the table. The index values written just above are in the
            // grid only, not in the table.
            solnelioDB.Dolzhnost.AcceptChanges();
            // The runs of "a" sort by length, so "a" < "aa" < "aaa", and sorting on index gives
            // back the name order just set.
            dolzhnostDataGridView.Sort(dolzhnostDataGridView.Columns["index"], ListSortDirection.Ascending);

            departmentDataGridView.Sort(departmentDataGridView.Columns["name"], ListSortDirection.Ascending);
            for (k = 0; k < departmentDataGridView.Rows.Count; k++)
            {
                string val = "a";
                
                for (int i = 0; i < k; i++)
                {
                    val = val + "a";
                }
                if (departmentDataGridView.Rows[k].IsNewRow)
                    break;
                departmentDataGridView.Rows[k].Cells["index"].Value = val;
            }
            solnelioDB.Department.AcceptChanges();
            departmentDataGridView.Sort(departmentDataGridView.Columns["index"], ListSortDirection.Ascending);

            operatorDataGridView.Sort(operatorDataGridView.Columns["name"], ListSortDirection.Ascending);
            for (k = 0; k < operatorDataGridView.Rows.Count; k++)
            {
                string val ="a";

                for (int i = 0; i < k; i++)
                {
                    val = val + "a";
                }
                if (operatorDataGridView.Rows[k].IsNewRow)
                    break;
                operatorDataGridView.Rows[k].Cells["index"].Value = val;
            }
            solnelioDB.Operator.AcceptChanges();
            operatorDataGridView.Sort(operatorDataGridView.Columns["index"], ListSortDirection.Ascending);


            // Colouring follows the sorts, and the entry rows are added last, so each one sits
            // below the sorted rows with the default style.
            colorizeSettingsGrids();
            addEntryRow(departmentDataGridView, e);
            addEntryRow(dolzhnostDataGridView, e);
            addEntryRow(operatorDataGridView, e);
            
            // Cleared so that a close made other than through OK or Cancel reaches
            // Settings_FormClosing with None, which it turns into Cancel.
            this.DialogResult = DialogResult.None;
        }

        private void departmentButton_MouseEnter(object sender, EventArgs e)
        {
            // Tells CellEndEdit that the edit it is checking ended as the pointer reached a delete
            // button.
            is_remove_button_clicking = true;
        }

        private void dolzhnostButton_MouseEnter(object sender, EventArgs e)
        {
            is_remove_button_clicking = true;
        }

        private void operatorButton_MouseEnter(object sender, EventArgs e)
        {
            is_remove_button_clicking = true;
        }

        /// <summary>
        /// Mono drops the MouseLeave of a delete button that the pointer leaves while the refusal
        /// message is open, so a move over a grid also counts as leaving the delete buttons.
        /// </summary>
        private void settingsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            is_remove_button_clicking = false;
        }

        private void departmentButton_MouseLeave(object sender, EventArgs e)
        {
            is_remove_button_clicking = false;
        }

        private void dolzhnostButton_MouseLeave(object sender, EventArgs e)
        {
            is_remove_button_clicking = false;
        }

        private void operatorButton_MouseLeave(object sender, EventArgs e)
        {
            is_remove_button_clicking = false;
        }

        private void departmentDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the bare Delete key matches, because KeyData includes modifiers. It runs the
            // delete button's handler and marks the key as handled.
            if (e.KeyData == Keys.Delete)
            {
                departmentButton_Click(sender, null);
                e.Handled = true;
            }
        }

        private void dolzhnostDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                dolzhnostButton_Click(sender, null);
                e.Handled = true;
            }

        }

        private void operatorDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                operatorButton_Click(sender, null);
                e.Handled = true;
            }

        }

        private void departmentDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            Object value = departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Column 1 is the name column. When a row whose name cell is null, empty or only
            // spaces is validated, the text saved by the last CellBeginEdit is put back. For the
            // entry row that is the empty string, so the row stays empty.
            if (e.ColumnIndex == 1 && (value == null || value.ToString().Replace(" ", string.Empty).Length == 0))
            {
                departmentDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = department_editing_cell;
            }
        }

        private void dolzhnostDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            Object value = dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Does the same for the Dolzhnost grid, using dolzhnost_editing_cell.
            if (e.ColumnIndex == 1 && (value == null || value.ToString().Replace(" ", string.Empty).Length == 0))
            {
                dolzhnostDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dolzhnost_editing_cell;
            }
        }

        private void operatorDataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            Object value = operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // Does the same for the Operator grid, using operator_editing_cell.
            if (e.ColumnIndex == 1 && (value == null || value.ToString().Replace(" ", string.Empty).Length == 0))
            {
                operatorDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = operator_editing_cell;
            }
        }
    }
}
