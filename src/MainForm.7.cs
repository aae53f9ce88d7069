/*
 * Manages employee records held in the typed DataSet solnelioDB, and also rewrites the question
 * text of matching TestData rows. initAddEmploee prepares the shared add_emploee_form, either for
 * a new record or from an existing Emploees row. saveEmploeeRow later writes the form back into a
 * row. initAddEmploee must run first, because it sets is_editing and the prev_* names that
 * saveEmploeeRow compares against. Positions, departments and operators are found by setting a
 * quoted name filter on bsDolzhnost, bsDepartment or bsOperator and reading List[0]. Their
 * colorNumber is 1 when the lookup row is used only by imported employees and 0 otherwise:
 * setColors rebuilds it for every row, while saveEmploeeRow adjusts just the old and new lookup
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace VeldeTo
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal of a
        /// DataView/BindingSource filter expression; for example A'B becomes A''B. A null value
        /// passes through as null.
        /// </summary>
        static string escapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Rewrites the question of every TestData row whose block and number both match, so
        /// duplicate rows are all updated. The result starts with "Я хочу", lowercases the first
        /// letter, and adds a comma when the text starts with "чтобы" in any case. For example,
        /// "Чтобы меня ценили" becomes "Я хочу, чтобы меня ценили", and "Быть лидером" becomes "Я
        /// хочу быть лидером". The question needs at least five characters, because the prefix test
        /// takes Substring(0, 5).
        /// </summary>
        void refreshQuestion(string question, int block, int number)
        {
            for (int i = 0; i < solnelioDB.TestData.Rows.Count; i++)
            {
                SolnelioDB.TestDataRow row = (SolnelioDB.TestDataRow)solnelioDB.TestData.Rows[i];

                if (row.block == block && row.number == number)
                {
                    row.question = "Я хочу"+(question.Substring(0, 5).ToLower() == "чтобы" ? "," : string.Empty)+" "+question.Substring(0, 1).ToLower()+question.Substring(1);
                }
            }
        }

        void handleException(Exception ex)
        {
            // ToString gives the exception type, message and stack trace; the click handlers below
            // send all their failures here.
            MessageBox.Show(ex.ToString(), "Ошибка!");
        }

		/// <summary>
		/// Resets the shared add_emploee_form for a brand-new record. With the prev_* names
		/// cleared, saveEmploeeRow runs its duplicate-name check for any non-empty name typed in,
		/// and is_editing=false selects the "add anyway?" wording of that check.
		/// </summary>
		void initAddEmploee()
		{
			is_editing=false;
	        prev_family_name=string.Empty; prev_name=string.Empty; prev_second_name=string.Empty;
	        add_emploee_form.familyNameTextBox.Text=string.Empty; add_emploee_form.nameTextBox.Text=string.Empty; add_emploee_form.secondNameTextBox.Text=string.Empty;
	        // 1 January 1920 is the default birth date shown for a new record.
	        add_emploee_form.birthDateTimePicker.Value=new DateTime(1920, 1, 1);
	        // is_checking is held true only while both options of the candidate/employee list are
	        // unchecked from code, then set back to false.
	        add_emploee_form.is_checking=true; add_emploee_form.candidateOrEmploeecheckedListBox.SetItemCheckState(0, CheckState.Unchecked); add_emploee_form.candidateOrEmploeecheckedListBox.SetItemCheckState(1, CheckState.Unchecked); add_emploee_form.is_checking=false;
	        // Both lookup lists are rebuilt from the current table contents each time the form is
	        // prepared, so names added to the tables since the last opening appear.
	        add_emploee_form.dolzhnostComboBox.SelectedIndex=-1;
	        add_emploee_form.dolzhnostComboBox.Items.Clear();
	        List<string> values=new List<string>();
	        if (add_emploee_form.dolzhnostComboBox.Items.Count==0)
	        {
	            for (int i=0; i<solnelioDB.Dolzhnost.Rows.Count; i++)
	            {
	                // Rows that cannot be read are skipped. A deleted row throws
	                // DeletedRowInaccessibleException, and a name holding DBNull throws
	                // StrongTypingException from the typed getter.
	                try
	                {
	                    values.Add(((SolnelioDB.DolzhnostRow)solnelioDB.Dolzhnost.Rows[i]).name);
	                }
	                catch (DeletedRowInaccessibleException ex)
	                {
	                }
	                catch (StrongTypingException ex)
	                {
	                }
	            }
	        }
	        // Names are sorted before they are added, so the combo shows them alphabetically
	        // rather than in table order.
	        values.Sort();
	        foreach (string value in values)
	        {
	        	string _value=value;
	            add_emploee_form.dolzhnostComboBox.Items.Add(_value);
	        }
	        add_emploee_form.departmentComboBox.SelectedIndex=-1;
	        add_emploee_form.departmentComboBox.Items.Clear();
	        values=new List<string>();
	        if (add_emploee_form.departmentComboBox.Items.Count==0)
	        {
	            for (int i=0; i<solnelioDB.Department.Rows.Count; i++)
	            {
	                try
	                {
	                    values.Add(((SolnelioDB.DepartmentRow)solnelioDB.Department.Rows[i]).name);
	                }
	                catch (DeletedRowInaccessibleException ex)
	                {
	                }
	                catch (StrongTypingException ex)
	                {
	                }
	            }
	        }
	        values.Sort();
	        foreach (string value in values)
	        {
	        	string _value=value;
	            add_emploee_form.departmentComboBox.Items.Add(_value);
	        }
	        // The fixed-choice combos keep their items and only lose their selection; working is
	        // enabled here, while operator stays disabled for a new record.
	        add_emploee_form.sexComboBox.SelectedIndex=-1;
	        add_emploee_form.workingComboBox.SelectedIndex=-1; add_emploee_form.workingComboBox.Enabled=true;
	        add_emploee_form.familyStateComboBox.SelectedIndex=-1;
	        add_emploee_form.emailTextBox.Text=string.Empty;
	        add_emploee_form.operatorComboBox.SelectedIndex=-1; add_emploee_form.operatorComboBox.Enabled=false;
	        add_emploee_form.phoneTextBox.Text=string.Empty;
	        add_emploee_form.commentTextBox.Text=string.Empty;
            // The timer is left running while the dialog is in use; button1_Click switches it off
            // after its dialog loop ends.
            add_emploee_form.checkButtonStateTimer.Enabled=true;
            add_emploee_form.childComboBox.SelectedIndex=-1;
		}

		/// <summary>
		/// Loads an existing Emploees row into add_emploee_form for editing. The row's names are
		/// stored in prev_*, so saveEmploeeRow skips the duplicate-name prompt when the name is
		/// unchanged, and is_editing=true picks the "confirm changes?" wording.
		/// </summary>
		void initAddEmploee(SolnelioDB.EmploeesRow row)
		{
			is_editing=true;
	        prev_family_name=row.familyName; prev_name=row.name; prev_second_name=row.secondName;
	        add_emploee_form.familyNameTextBox.Text=row.familyName; add_emploee_form.nameTextBox.Text=row.name; add_emploee_form.secondNameTextBox.Text=row.secondName;
	        add_emploee_form.birthDateTimePicker.Value=row.dateBirth;
	        add_emploee_form.is_checking=true;
	        // 'к' checks the first option and leaves working editable. Any other value checks the
	        // second option and forces working to its first item with the combo disabled, though
	        // the working loop further down can still select the stored value.
	        if (row.candidateOrEmploee=='к')
	        {
	            add_emploee_form.candidateOrEmploeecheckedListBox.SetItemCheckState(0, CheckState.Checked); add_emploee_form.candidateOrEmploeecheckedListBox.SetItemCheckState(1, CheckState.Unchecked);
	            add_emploee_form.workingComboBox.Enabled=true;
	        }
	        else
	        {
	            add_emploee_form.candidateOrEmploeecheckedListBox.SetItemCheckState(0, CheckState.Unchecked); add_emploee_form.candidateOrEmploeecheckedListBox.SetItemCheckState(1, CheckState.Checked);
	            add_emploee_form.workingComboBox.SelectedIndex=0; add_emploee_form.workingComboBox.Enabled=false;
	        }
	        add_emploee_form.is_checking=false;
	        // dolznhostId, and departmentId below, keep the related row's id, or -1 when the row
	        // has no related position or department.
	        add_emploee_form.dolznhostId=(row.DolzhnostRow!=null?row.DolzhnostRow.id:-1);
	        add_emploee_form.dolzhnostComboBox.SelectedIndex=-1;
	        add_emploee_form.dolzhnostComboBox.Items.Clear();
	        List<string> values=new List<string>();
	        for (int i=0; i<solnelioDB.Dolzhnost.Rows.Count; i++)
	        {
	            // Only DeletedRowInaccessibleException is caught here, unlike in the new-record
	            // version, so a position whose name is DBNull raises out of this method.
	            try
	            {
	                values.Add(((SolnelioDB.DolzhnostRow)solnelioDB.Dolzhnost.Rows[i]).name);
	            }
	            catch (DeletedRowInaccessibleException ex)
	            {
	            }
	        }
	        values.Sort();
	        foreach (string value in values)
	        {
	        	string _value=value;
                add_emploee_form.dolzhnostComboBox.Items.Add(_value);
                // When the name just added matches the row's current position, it is stored in
                // dolzhnost_prev and selected; Items.Count-1 is the index of that item.
                if (row.DolzhnostRow!=null && row.DolzhnostRow.name==_value)
                {
                    add_emploee_form.dolzhnost_prev=_value;
                    add_emploee_form.dolzhnostComboBox.SelectedIndex=(add_emploee_form.dolzhnostComboBox.Items.Count-1);
                }
	        }
	        add_emploee_form.departmentId=(row.DepartmentRow!=null?row.DepartmentRow.id:-1);
	        add_emploee_form.departmentComboBox.SelectedIndex=-1;
	        add_emploee_form.departmentComboBox.Items.Clear();
	        values=new List<string>();
	        for (int i=0; i<solnelioDB.Department.Rows.Count; i++)
	        {
	            try
	            {
	                values.Add(((SolnelioDB.DepartmentRow)solnelioDB.Department.Rows[i]).name);
	            }
	            catch (DeletedRowInaccessibleException ex)
	            {
	            }
	        }
	        values.Sort();
	        foreach (string value in values)
	        {
	        	string _value=value;
	            add_emploee_form.departmentComboBox.Items.Add(_value);
	            if (row.DepartmentRow!=null && row.DepartmentRow.name==_value)
	            {
	                add_emploee_form.department_prev=_value;
	                add_emploee_form.departmentComboBox.SelectedIndex=(add_emploee_form.departmentComboBox.Items.Count-1);
	            }
	        }
	        // The fixed choices are matched by their display text; when nothing matches, the combo
	        // keeps whatever selection it already had.
	        for (int i=0; i<add_emploee_form.sexComboBox.Items.Count; i++)
	        {
	            if (row.sex==add_emploee_form.sexComboBox.Items[i].ToString())
	            {
	                add_emploee_form.sexComboBox.SelectedIndex=i;
	                break;
	            }
	        }
	        for (int i=0; i<add_emploee_form.childComboBox.Items.Count; i++)
	        {
	            if (row.childs==add_emploee_form.childComboBox.Items[i].ToString())
	            {
	                add_emploee_form.childComboBox.SelectedIndex=i;
	                break;
	            }
	        }
	        // An empty childs value selects the second item of the children combo, overriding the
	        // loop above.
	        if (row.childs==string.Empty)
	        {
	            add_emploee_form.childComboBox.SelectedIndex=1;
	        }
	        for (int i=0; i<add_emploee_form.workingComboBox.Items.Count; i++)
	        {
	            if (row.working==add_emploee_form.workingComboBox.Items[i].ToString())
	            {
	                add_emploee_form.workingComboBox.SelectedIndex=i;
	                break;
	            }
	        }
	        for (int i=0; i<add_emploee_form.familyStateComboBox.Items.Count; i++)
	        {
	            if (row.familyState==add_emploee_form.familyStateComboBox.Items[i].ToString())
	            {
	                add_emploee_form.familyStateComboBox.SelectedIndex=i;
	                break;
	            }
	        }
	        // The operator combo is filled only when the row has a non-empty operatorString;
	        // otherwise it stays empty and disabled, with operatorId -1.
	        add_emploee_form.operatorComboBox.SelectedIndex=-1;
	        add_emploee_form.operatorComboBox.Items.Clear();
	        add_emploee_form.operatorId=-1;
	        if (row.operatorString!=string.Empty)
	        {
	            add_emploee_form.operatorId=(row.OperatorRow!=null?row.OperatorRow.id:-1);
	            values=new List<string>();
	            add_emploee_form.operatorComboBox.Enabled=true;
	            // Operator rows are read without the deleted-row guard used for positions and
	            // departments.
	            for (int i=0; i<solnelioDB.Operator.Count; i++)
	            {
	                values.Add(((SolnelioDB.OperatorRow)solnelioDB.Operator.Rows[i]).name);
	            }
	            values.Sort();
	            foreach (string value in values)
	            {
	            	string _value=value;
	                add_emploee_form.operatorComboBox.Items.Add(_value);
	                if (row.OperatorRow!=null && row.operatorString!=string.Empty && row.OperatorRow.name==_value)
	                {
	                    add_emploee_form.operator_prev=_value;
	                    add_emploee_form.operatorComboBox.SelectedIndex=(add_emploee_form.operatorComboBox.Items.Count-1);
	                }
	            }
	        }
	        else
	        {
	        	add_emploee_form.operatorComboBox.Enabled=false;
	        }
	        add_emploee_form.emailTextBox.Text=row.email;
	        add_emploee_form.phoneTextBox.Text=row.phone;
	        add_emploee_form.commentTextBox.Text=row.comment;
            add_emploee_form.checkButtonStateTimer.Enabled = true;
		}

        /// <summary>
        /// Copies the add_emploee_form values into row. It returns false only when the user
        /// declines the duplicate-name prompt, and in that case leaves row unchanged; otherwise it
        /// returns true. The position, department, sex, children, working and family combos must
        /// each have a selection, because their items are read at SelectedIndex. The selected
        /// position and department names must exist in their tables, because List[0] of the
        /// filtered source is read.
        /// </summary>
        bool saveEmploeeRow(SolnelioDB.EmploeesRow row, bool is_imported)
        {
            string msg="В базе данных уже есть запись с таким ФИО! Все равно добавить запись?";

            if (is_editing)
            {
                msg="В базе данных уже есть запись с таким ФИО! Подтверждаете изменения?";
            }
            // The duplicate search runs only when one of the trimmed names differs from the prev_*
            // values set by initAddEmploee, so editing other fields of an existing record never
            // prompts.
            if (add_emploee_form.familyNameTextBox.Text.Trim()!=prev_family_name || add_emploee_form.nameTextBox.Text.Trim()!=prev_name || add_emploee_form.secondNameTextBox.Text.Trim()!=prev_second_name)
            {
                // Matches on FIO, built the same way as further down: family name, name and second
                // name joined by single spaces.
                bsEmploees.Filter = "FIO='" + escapeFilterValue(add_emploee_form.familyNameTextBox.Text.Trim()) + " " + escapeFilterValue(add_emploee_form.nameTextBox.Text.Trim()) +" "+ escapeFilterValue(add_emploee_form.secondNameTextBox.Text.Trim()) + "'";

                // A single match with this row's own id is not a duplicate. One match with another
                // id, or two or more matches, triggers the prompt, and any answer other than Yes,
                // Cancel included, aborts the save.
                if (bsEmploees.Count == 1 && ((SolnelioDB.EmploeesRow)((DataRowView)bsEmploees.List[0]).Row).id != row.id || bsEmploees.Count>1)
                {
                    if (MessageBox.Show(msg, "Подтверждение", MessageBoxButtons.YesNoCancel) != DialogResult.Yes)
                    {
                        return false;
                    }
                }
            }
            row.name = add_emploee_form.nameTextBox.Text.Trim();
            row.familyName = add_emploee_form.familyNameTextBox.Text.Trim();
            row.secondName = add_emploee_form.secondNameTextBox.Text.Trim();
            // FIO is rebuilt from the trimmed parts: family "A", name "B", second name "C" gives
            // "A B C". The duplicate filter above depends on this exact format.
            row.FIO = row.familyName + " " + row.name + " " + row.secondName;
            row.dateBirth = add_emploee_form.birthDateTimePicker.Value;

            // The first option of the checked list maps to 'к'; anything else, including both
            // options unchecked, maps to 'с'.
            row.candidateOrEmploee = (add_emploee_form.candidateOrEmploeecheckedListBox.GetItemChecked(0) ? 'к' : 'с');

            row.dolzhnostString = add_emploee_form.dolzhnostComboBox.Items[add_emploee_form.dolzhnostComboBox.SelectedIndex].ToString();
            bsDolzhnost.Filter = "name = '" + escapeFilterValue(add_emploee_form.dolzhnostComboBox.Items[add_emploee_form.dolzhnostComboBox.SelectedIndex].ToString()) + "'";
            bool is_dolzhnost = false;
            // Reading dolzhnostId throws when the column holds DBNull, so is_dolzhnost marks a row
            // with no previous position and skips the cleanup of an old position.
            try
            {
                row.dolzhnostId = row.dolzhnostId;
            }
            catch (Exception ex)
            {
                is_dolzhnost = true;
            }
            bool is_color = false;
            // When the position changes away from an existing one, the old position gets
            // colorNumber 0 if no other employee still refers to it; row.DolzhnostRow still points
            // to the old row at this point.
            if (!is_dolzhnost && bsDolzhnost.List.Count > 0 && row.dolzhnostId != ((SolnelioDB.DolzhnostRow)((DataRowView)bsDolzhnost.List[0]).Row).id && row.DolzhnostRow != null)
            {
                int id_old = row.DolzhnostRow.id;
                bool is_like_old = false;
                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    SolnelioDB.EmploeesRow _row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                    if (_row.id == row.id)
                        continue;
                    if (_row.DolzhnostRow == null)
                        continue;
                    if (_row.DolzhnostRow.id == id_old)
                    {
                        is_like_old = true;
                        break;
                    }
                }
                if (!is_like_old)
                {
                    row.DolzhnostRow.colorNumber = 0;
                }
            }
            // The new position is colored (colorNumber 1) only when no other Emploees row points
            // to it and this row is imported, matching the rule setColors applies in full.
            // Example: moving the only imported employee of position X to an unused position Y
            // sets X to 0 and Y to 1.
            bool is_like = false;
            int id = ((SolnelioDB.DolzhnostRow)((DataRowView)bsDolzhnost.List[0]).Row).id;
            for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
            {
                SolnelioDB.EmploeesRow _row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                if (_row.id == row.id)
                    continue;
                if (_row.DolzhnostRow == null)
                    continue;
                if (_row.DolzhnostRow.id == id)
                {
                    is_like = true;
                    break;
                }
            }
            if (!is_like)
            {
                is_color = true;
            }
            // After this assignment, row.DolzhnostRow points to the newly selected position, so
            // the colorNumber set below lands on the new row, not the old one.
            row.dolzhnostId = ((SolnelioDB.DolzhnostRow)((DataRowView)bsDolzhnost.List[0]).Row).id;
            if (is_color && row.isImported)
            {
                row.DolzhnostRow.colorNumber = 1;
            }

            // The department goes through the same steps as the position: copy the string, look up
            // the name through bsDepartment, clear the old department's color, and color a
            // department this row is now the only user of.
            row.departmentString = add_emploee_form.departmentComboBox.Items[add_emploee_form.departmentComboBox.SelectedIndex].ToString();
            bsDepartment.Filter = "name = '" + escapeFilterValue(add_emploee_form.departmentComboBox.Items[add_emploee_form.departmentComboBox.SelectedIndex].ToString()) + "'";
            bool is_department = false;
            try
            {
                row.departmentId = row.departmentId;
            }
            catch (Exception ex)
            {
                is_department = true;
            }
            is_color = false;
            if (!is_department && row.departmentId != ((SolnelioDB.DepartmentRow)((DataRowView)bsDepartment.List[0]).Row).id && row.DepartmentRow != null)
            {
                int id_old = row.DepartmentRow.id;
                bool is_like_old = false;
                for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                {
                    SolnelioDB.EmploeesRow _row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                    if (_row.id == row.id)
                        continue;
                    if (_row.DepartmentRow == null)
                        continue;
                    if (_row.DepartmentRow.id == id_old)
                    {
                        is_like_old = true;
                        break;
                    }
                }
                if (!is_like_old)
                {
                    row.DepartmentRow.colorNumber = 0;
                }
            }
            is_like = false;
            id = ((SolnelioDB.DepartmentRow)((DataRowView)bsDepartment.List[0]).Row).id;
            for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
            {
                SolnelioDB.EmploeesRow _row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                if (_row.id == row.id)
                    continue;
                if (_row.DepartmentRow == null)
                    continue;
                if (_row.DepartmentRow.id == id)
                {
                    is_like = true;
                    break;
                }
            }
            if (!is_like)
            {
                is_color = true;
            }
            row.departmentId = ((SolnelioDB.DepartmentRow)((DataRowView)bsDepartment.List[0]).Row).id;
            if (is_color && row.isImported)
            {
                row.DepartmentRow.colorNumber = 1;
            }
            row.sex = add_emploee_form.sexComboBox.Items[add_emploee_form.sexComboBox.SelectedIndex].ToString();
            row.childs = add_emploee_form.childComboBox.Items[add_emploee_form.childComboBox.SelectedIndex].ToString();
            row.working = add_emploee_form.workingComboBox.Items[add_emploee_form.workingComboBox.SelectedIndex].ToString();
            row.familyState = add_emploee_form.familyStateComboBox.Items[add_emploee_form.familyStateComboBox.SelectedIndex].ToString();
            row.email = add_emploee_form.emailTextBox.Text;
            row.phone = add_emploee_form.phoneTextBox.Text;
            row.comment = add_emploee_form.commentTextBox.Text;

            // When the first report string is empty, all ten report dates are reset to
            // DateTime.MinValue and all ten strings to empty; a row that has a first report keeps
            // all ten untouched.
            if (row.reportString1 == string.Empty)
            {
                row.report1 = DateTime.MinValue;
                row.reportString1 = string.Empty;
                row.report2 = DateTime.MinValue;
                row.reportString2 = string.Empty;
                row.report3 = DateTime.MinValue;
                row.reportString3 = string.Empty;

                row.report4 = DateTime.MinValue;
                row.reportString4 = string.Empty;
                row.report5 = DateTime.MinValue;
                row.reportString5 = string.Empty;
                row.report6 = DateTime.MinValue;
                row.reportString6 = string.Empty;

                row.report7 = DateTime.MinValue;
                row.reportString7 = string.Empty;
                row.report8 = DateTime.MinValue;
                row.reportString8 = string.Empty;
                row.report9 = DateTime.MinValue;
                row.reportString9 = string.Empty;

                row.report10 = DateTime.MinValue;
                row.reportString10 = string.Empty;
            }

            // With no operator selected, the row keeps its previous operatorString.
            if (add_emploee_form.operatorComboBox.SelectedIndex >= 0)
            {
                row.operatorString = add_emploee_form.operatorComboBox.Items[add_emploee_form.operatorComboBox.SelectedIndex].ToString();
            }
            // The operator is resolved by name only when the string is non-empty and bsOperator
            // finds a match; otherwise operatorId is left as it was. The color steps that follow
            // are the same as for position and department.
            if (row.operatorString != string.Empty)
            {
                bsOperator.Filter = "name='" + escapeFilterValue(row.operatorString) + "'";
                if (bsOperator.Count > 0)
                {
                    bool is_operator = false;
                    try
                    {
                        row.operatorId = row.operatorId;
                    }
                    catch (Exception ex)
                    {
                        is_operator = true;
                    }
                    is_color = false;
                    if (!is_operator && row.operatorId != ((SolnelioDB.OperatorRow)((DataRowView)bsOperator.List[0]).Row).id && row.OperatorRow!=null)
                    {
                        int id_old = row.OperatorRow.id;
                        bool is_like_old = false;
                        for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                        {
                            SolnelioDB.EmploeesRow _row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                            if (_row.id == row.id)
                                continue;
                            if (_row.OperatorRow == null)
                                continue;
                            if (_row.OperatorRow.id == id_old)
                            {
                                is_like_old = true;
                                break;
                            }
                        }
                        if (!is_like_old)
                        {
                            row.OperatorRow.colorNumber = 0;
                        }
                    }
                    is_like = false;
                    id = ((SolnelioDB.OperatorRow)((DataRowView)bsOperator.List[0]).Row).id;
                    for (int i = 0; i < solnelioDB.Emploees.Rows.Count; i++)
                    {
                        SolnelioDB.EmploeesRow _row = (SolnelioDB.EmploeesRow)solnelioDB.Emploees.Rows[i];
                        if (_row.id == row.id)
                            continue;
                        if (_row.OperatorRow == null)
                            continue;
                        if (_row.OperatorRow.id == id)
                        {
                            is_like = true;
                            break;
                        }
                    }
                    if (!is_like)
                    {
                        is_color = true;
                    }
                    row.operatorId = ((SolnelioDB.OperatorRow)((DataRowView)bsOperator.List[0]).Row).id;
                    if (is_color && row.isImported)
                    {
                        row.OperatorRow.colorNumber = 1;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies every field of row_src into row_dest, but resolves position, department and
        /// operator by name instead of copying their ids. A name missing from its lookup table is
        /// first added as a new row with colorNumber 1, then the id is read. The copy is marked
        /// neither imported nor checked, and the method returns true on every path that does not
        /// throw.
        /// </summary>
        bool copyEmploeeRow(SolnelioDB.EmploeesRow row_dest, SolnelioDB.EmploeesRow row_src)
        {
            row_dest.name = row_src.name;
            row_dest.familyName = row_src.familyName;
            row_dest.secondName = row_src.secondName;
            row_dest.FIO = row_dest.familyName + " " + row_dest.name + " " + row_dest.secondName;
            row_dest.dateBirth = row_src.dateBirth;

            row_dest.candidateOrEmploee = row_src.candidateOrEmploee;

            row_dest.dolzhnostString = row_src.dolzhnostString;
            // CaseSensitive=false makes the name filter match regardless of letter case, so a name
            // differing only in case reuses the existing row instead of creating another.
            solnelioDB.Dolzhnost.CaseSensitive = false;
            bsDolzhnost.Filter  = "name = '" + escapeFilterValue(row_src.dolzhnostString) + "'";
            // The filter is set again after the new row is added; List[0] below then reads the
            // matching row, whether it is new or existing.
            if (bsDolzhnost.Count == 0)
            {
                SolnelioDB.DolzhnostRow value = solnelioDB.Dolzhnost.NewDolzhnostRow();
                value.name = row_src.dolzhnostString;
                value.colorNumber = 1;
                solnelioDB.Dolzhnost.Rows.Add(value);
                bsDolzhnost.Filter = "name = '" + escapeFilterValue(row_src.dolzhnostString) + "'";
            }
            row_dest.dolzhnostId = ((SolnelioDB.DolzhnostRow)((DataRowView)bsDolzhnost.List[0]).Row).id;

            row_dest.departmentString = row_src.departmentString;
            solnelioDB.Department.CaseSensitive = false;
            bsDepartment.Filter = "name = '" + escapeFilterValue(row_src.departmentString) + "'";
            if (bsDepartment.Count == 0)
            {
                SolnelioDB.DepartmentRow value = solnelioDB.Department.NewDepartmentRow();
                value.name = row_src.departmentString;
                value.colorNumber = 1;
                solnelioDB.Department.Rows.Add(value);
                bsDepartment.Filter = "name = '" + escapeFilterValue(row_src.departmentString) + "'";
            }
            row_dest.departmentId = ((SolnelioDB.DepartmentRow)((DataRowView)bsDepartment.List[0]).Row).id;

            row_dest.operatorString = row_src.operatorString;
            // An empty operatorString leaves row_dest's operatorId unchanged.
            if (row_dest.operatorString != string.Empty)
            {
                solnelioDB.Operator.CaseSensitive = false;
                bsOperator.Filter = "name = '" + escapeFilterValue(row_src.operatorString) + "'";
                if (bsOperator.Count == 0)
                {
                    SolnelioDB.OperatorRow value = solnelioDB.Operator.NewOperatorRow();
                    value.name = row_src.operatorString;
                    value.colorNumber = 1;
                    solnelioDB.Operator.Rows.Add(value);
                    bsOperator.Filter = "name = '" + escapeFilterValue(row_src.operatorString) + "'";
                }
                row_dest.operatorId = ((SolnelioDB.OperatorRow)((DataRowView)bsOperator.List[0]).Row).id;
            }
            row_dest.childs = row_src.childs;
            row_dest.sex = row_src.sex;
            row_dest.working = row_src.working;
            row_dest.familyState = row_src.familyState;
            row_dest.email = row_src.email;
            row_dest.phone = row_src.phone;
            row_dest.comment = row_src.comment;
            row_dest.report1 = row_src.report1;
            row_dest.reportString1 = row_src.reportString1;
            row_dest.report2 = row_src.report2;
            row_dest.reportString2 = row_src.reportString2;
            row_dest.report3 = row_src.report3;
            row_dest.reportString3 = row_src.reportString3;
            row_dest.report4 = row_src.report4;
            row_dest.reportString4 = row_src.reportString4;
            row_dest.report5 = row_src.report5;
            row_dest.reportString5 = row_src.reportString5;
            row_dest.report6 = row_src.report6;
            row_dest.reportString6 = row_src.reportString6;
            row_dest.report7 = row_src.report7;
            row_dest.reportString7 = row_src.reportString7;
            row_dest.report8 = row_src.report8;
            row_dest.reportString8 = row_src.reportString8;
            row_dest.report9 = row_src.report9;
            row_dest.reportString9 = row_src.reportString9;
            row_dest.report10 = row_src.report10;
            row_dest.reportString10 = row_src.reportString10;
            row_dest.isArchive = row_src.isArchive;
            // isImported and isChecked are cleared rather than copied.
            row_dest.isImported = false;
            row_dest.isChecked = false;
            row_dest.isResearching = row_src.isResearching;
            row_dest.isResearchingChecked = row_src.isResearchingChecked;
            bool is_nulls = false;
            // researchingDate is copied only when reading it from row_src does not throw, that is,
            // when it is not DBNull; otherwise row_dest keeps its own value.
            try
            {
                row_src.researchingDate = row_src.researchingDate;
            }
            catch (Exception ex)
            {
                is_nulls = true;
            }
            if (!is_nulls)
            {
                row_dest.researchingDate = row_src.researchingDate;
            }
            row_dest.researchingDateString = row_src.researchingDateString;
            row_dest.researchingStatus = row_src.researchingStatus;
            row_dest.fioCoded = row_src.fioCoded;
            row_dest.isProcessing = row_src.isProcessing;
            row_dest.isProcessingChecked = row_src.isProcessingChecked;
            row_dest.test1Result = row_src.test1Result;
            row_dest.test1Passed = row_src.test1Passed;
            row_dest.test2Passed = row_src.test2Passed;
            row_dest.test3Passed = row_src.test3Passed;
            row_dest.test2Result = row_src.test2Result;
            row_dest.test3Result = row_src.test3Result;
            row_dest.test2AdditionText = row_src.test2AdditionText;
            row_dest.test3AdditionText = row_src.test3AdditionText;
            row_dest.testsReportAdditionText = row_src.testsReportAdditionText;
            return true;
        }

        /// <summary>
        /// Runs the add-record dialog in a loop: any result other than OK ends it, while OK creates
        /// a fresh row and tries saveEmploeeRow. If the user declines the duplicate prompt, that
        /// row is never added, and the dialog reopens with the typed values still in place, since
        /// initAddEmploee is not called again. A saved row is added to Emploees, and its id is
        /// passed to addToFilterString.
        /// </summary>
        void button1_Click(object sender, System.EventArgs e)
        {
			try
			{
				initAddEmploee();
				add_emploee_form.Text="Добавление записи";
				while (true)
				{
					if (add_emploee_form.ShowDialog() == DialogResult.OK)
					{
						SolnelioDB.EmploeesRow row=(SolnelioDB.EmploeesRow)solnelioDB.Emploees.NewRow();
						if (saveEmploeeRow(row, false))
						{
							solnelioDB.Emploees.Rows.Add(row);
							addToFilterString(row.id);
							break;
						}
					}
					else
						break;
				}
				// The timer started by initAddEmploee is switched off only on a normal exit; an
				// exception jumps past this line to handleException.
				add_emploee_form.checkButtonStateTimer.Enabled = false;
			}
			catch (Exception ex)
			{
				handleException(ex);
			}
		}

		/// <summary>
		/// Recomputes colorNumber for every department, position and operator row. The value is 1
		/// when at least one employee refers to the row and every such employee is imported, and 0
		/// when any referring employee is not imported or none refers to it. Example: a department
		/// used by two imported employees gets 1, and adding one non-imported employee to it gives
		/// 0. Departments and positions are matched by id, operators by exact, case-sensitive
		/// comparison of the name with operatorString.
		/// </summary>
		void setColors()
		{
			int i=0;
            for (; i < solnelioDB.Department.Rows.Count; i++)
            {
                SolnelioDB.DepartmentRow _row_dep = (SolnelioDB.DepartmentRow)solnelioDB.Department.Rows[i];
                int color = 1;
                bool is_dep = false;
                foreach (object _row in solnelioDB.Emploees.Rows)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)_row;
                    if (row.departmentId == _row_dep.id)
                    {
                        is_dep = true;
                        if (!row.isImported)
                        {
                            color = 0;
                        }
                    }
                }
                if (!is_dep)
                {
                    color = 0;
                }
                _row_dep.colorNumber = color;
            }
            for (i = 0; i < solnelioDB.Dolzhnost.Rows.Count; i++)
            {
                SolnelioDB.DolzhnostRow _row_dep = (SolnelioDB.DolzhnostRow)solnelioDB.Dolzhnost.Rows[i];
                int color = 1;
                bool is_dep = false;
                foreach (object _row in solnelioDB.Emploees.Rows)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)_row;
                    if (row.dolzhnostId == _row_dep.id)
                    {
                        is_dep = true;
                        if (!row.isImported)
                        {
                            color = 0;
                        }
                    }
                }
                if (!is_dep)
                {
                    color = 0;
                }
                _row_dep.colorNumber = color;
            }
            for (i = 0; i < solnelioDB.Operator.Rows.Count; i++)
            {
                SolnelioDB.OperatorRow _row_dep = (SolnelioDB.OperatorRow)solnelioDB.Operator.Rows[i];
                int color = 1;
                bool is_dep = false;
                foreach (object _row in solnelioDB.Emploees.Rows)
                {
                    SolnelioDB.EmploeesRow row = (SolnelioDB.EmploeesRow)_row;
                    if (row.operatorString == _row_dep.name)
                    {
                        is_dep = true;
                        if (!row.isImported)
                        {
                            color = 0;
                        }
                    }
                }
                if (!is_dep)
                {
                    color = 0;
                }
                _row_dep.colorNumber = color;
            }
        }
        
        /// <summary>
        /// AcceptChanges before setColors commits pending lookup edits, and AcceptChanges after it
        /// makes the recomputed colors the new baseline. Cancelling the settings dialog therefore
        /// rolls back only what the dialog changed, not the colors.
        /// </summary>
        void settingsButton_Click(object sender, System.EventArgs e)
        {
			try
			{
                solnelioDB.Department.AcceptChanges();
                solnelioDB.Dolzhnost.AcceptChanges();
                solnelioDB.Operator.AcceptChanges();
				setColors();
                solnelioDB.Department.AcceptChanges();
                solnelioDB.Dolzhnost.AcceptChanges();
                solnelioDB.Operator.AcceptChanges();
				if (settings_form.ShowDialog() == DialogResult.OK)
				{
					// Errors anywhere in the dataset reject the pending changes of the whole
					// dataset, Emploees included, not just the three lookup tables; without
					// errors, only the three lookup tables are accepted.
					if (solnelioDB.HasErrors)
					{
						solnelioDB.RejectChanges();
					}
					else
					{
                        solnelioDB.Department.AcceptChanges();
                        solnelioDB.Dolzhnost.AcceptChanges();
                        solnelioDB.Operator.AcceptChanges();
					}
				}
				else
				{
                    // Cancel restores the three lookup tables to the state accepted just before
                    // the dialog opened.
                    solnelioDB.Department.RejectChanges();
                    solnelioDB.Dolzhnost.RejectChanges();
                    solnelioDB.Operator.RejectChanges();
				}
			}
			catch (Exception ex)
			{
				handleException(ex);
			}
		}
	}
}
