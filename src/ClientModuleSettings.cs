/*
 * Runs a dialog with five free-text entries that must not repeat each other or a fixed built-in
 * list of terms, ignoring case. The Shown handler copies the five boxes into val1–val5. Those
 * copies are the values a rejected entry is reset to, and the baseline for spotting unsaved edits.
 * OK validates through checkList and closes only when nothing had to be reverted. Closing any
 * other way with changed values asks whether to save, unless the pointer is over the Cancel
 * button; mouse handlers track that in is_cancel_button_pressed, and is_process_mouse_leave stops
 * that tracking once closing starts.
 */
using System;
using System.Windows.Forms;

namespace VeldeTo
{
    public partial class ClientModuleSettings : Form
    {
        /// <summary>
        /// Built-in terms that may not be entered again. isMotivatorInList lowers both sides before
        /// comparing, so a case difference still counts as a match.
        /// </summary>
        private string[] motivators = { "Безопасность", "Власть", "Деньги", "Достижение", "Единомышленники", "Зарплата", "Здоровье", "Злость", "Знания", "Известность", "Карьерный рост", "Команда", "Конкуренция", "Лидерство", "Любовь", "Материальное благополучие", "Мое будущее", "Мое желание", "Мое настоящее", "Мое призвание", "Мои интересы", "Мой руководитель", "Моя мечта", "Моя работа", "Моя семья", "Наказание", "Наша организация", "Неприятность", "Неудачи", "Новая работа", "Общение", "Обязанности", "Порядок", "Похвала", "Приятный человек", "Профессионализм", "Радость", "Риск", "Собственный бизнеc", "Справедливость", "Статус", "Страх", "Творчество", "Уважение", "Я"};

        /// <summary>
        /// Copies of the five boxes, one per box in order, taken in the Shown handler. checkList
        /// writes one back into a box whose entry it rejects, and FormClosing compares the boxes
        /// with them to decide whether anything changed.
        /// </summary>
        string val1 = string.Empty; 
        string val2 = string.Empty; 
        string val3 = string.Empty; 
        string val4 = string.Empty; 
        string val5 = string.Empty;

        /// <summary>
        /// True while the pointer is over the Cancel button, because enter and move set it and
        /// leave clears it. When it is true at closing, FormClosing skips the save prompt, so a
        /// click on Cancel, whose DialogResult closes the form, closes it without asking.
        /// </summary>
        private bool is_cancel_button_pressed = false;
        /// <summary>
        /// Gates the MouseLeave handler. FormClosing clears it first, so that a MouseLeave raised
        /// during closing cannot reset is_cancel_button_pressed. The prompt's Cancel branch sets it
        /// back once the form stays open.
        /// </summary>
        private bool is_process_mouse_leave = true;

        public ClientModuleSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Linear scan that lowers both sides with ToLower under the current culture and returns on
        /// the first match. Callers pass only trimmed, non-empty text.
        /// </summary>
        private bool isMotivatorInList(string motivator)
        {
            for (int i = 0; i < motivators.Length; i++)
            {
                if (motivator.ToLower() == motivators[i].ToLower())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Trims all five boxes, then checks each non-empty box in order from 1 to 5, first against
        /// the built-in list and then against every earlier box; in each clash one side is reverted
        /// to its copy. Only the first clash shows a message, because success is false after it.
        /// Returns true only if nothing was reverted. Empty boxes are skipped, so any number of
        /// them may be left blank.
        /// </summary>
        private bool checkList()
        {
            // The trimmed text is written back into the boxes, so the comparisons below and the
            // copy comparison in FormClosing all see the trimmed value.
            semanTextBox1.Text = semanTextBox1.Text.Trim();
            semanTextBox2.Text = semanTextBox2.Text.Trim();
            semanTextBox3.Text = semanTextBox3.Text.Trim();
            semanTextBox4.Text = semanTextBox4.Text.Trim();
            semanTextBox5.Text = semanTextBox5.Text.Trim();

            bool success = true;

            // Box 1 has no earlier box to clash with, so only the list check applies to it.
            if (semanTextBox1.Text != string.Empty)
            {
                if (isMotivatorInList(semanTextBox1.Text))
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    semanTextBox1.Text = val1;
                    success = false;
                }
            }

            if (semanTextBox2.Text != string.Empty)
            {
                if (isMotivatorInList(semanTextBox2.Text))
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    semanTextBox2.Text = val2;
                    success = false;
                }

                // Runs after box 2 may already have been reverted above, so it compares the
                // current contents, and is skipped when the revert left box 2 empty. An empty box 1
                // never equals a non-empty box 2.
                if (semanTextBox2.Text != string.Empty && semanTextBox1.Text.ToLower() == semanTextBox2.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    // Picks the side to revert: if box 2 still holds its copy, the clash came from
                    // an edit in box 1, so box 1 is reset. Example: val1 is empty and val2 is "A",
                    // and the user types "a" into box 1. The lowered texts match and box 2 equals
                    // val2, so box 1 goes back to empty and checkList returns false.
                    if (semanTextBox2.Text == val2)
                    {
                        semanTextBox1.Text = val1;
                    }
                    else
                    {
                        semanTextBox2.Text = val2;
                    }
                    success = false;
                }
            }

            if (semanTextBox3.Text != string.Empty)
            {
                if (isMotivatorInList(semanTextBox3.Text))
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    semanTextBox3.Text = val3;
                    success = false;
                }

                // Box 3 is compared with box 1 and then with box 2, using the current text each
                // time. A revert earlier in this block can remove a later clash, or empty box 3
                // and skip the remaining checks.
                if (semanTextBox3.Text != string.Empty && semanTextBox1.Text.ToLower() == semanTextBox3.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox3.Text == val3)
                    {
                        semanTextBox1.Text = val1;
                    }
                    else
                    {
                        semanTextBox3.Text = val3;
                    }
                    success = false;
                }

                if (semanTextBox3.Text != string.Empty && semanTextBox2.Text.ToLower() == semanTextBox3.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox3.Text == val3)
                    {
                        semanTextBox2.Text = val2;
                    }
                    else
                    {
                        semanTextBox3.Text = val3;
                    }
                    success = false;
                }
            }

            // Box 4 repeats the same pattern against the list and boxes 1 to 3, seeing any values
            // already reverted above.
            if (semanTextBox4.Text != string.Empty)
            {
                if (isMotivatorInList(semanTextBox4.Text))
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    semanTextBox4.Text = val4;
                    success = false;
                }

                if (semanTextBox4.Text != string.Empty && semanTextBox1.Text.ToLower() == semanTextBox4.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox4.Text == val4)
                    {
                        semanTextBox1.Text = val1;
                    }
                    else
                    {
                        semanTextBox4.Text = val4;
                    }
                    success = false;
                }

                if (semanTextBox4.Text != string.Empty && semanTextBox2.Text.ToLower() == semanTextBox4.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox4.Text == val4)
                    {
                        semanTextBox2.Text = val2;
                    }
                    else
                    {
                        semanTextBox4.Text = val4;
                    }
                    success = false;
                }

                if (semanTextBox4.Text != string.Empty && semanTextBox3.Text.ToLower() == semanTextBox4.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox4.Text == val4)
                    {
                        semanTextBox3.Text = val3;
                    }
                    else
                    {
                        semanTextBox4.Text = val4;
                    }
                    success = false;
                }
            }

            // Box 5 repeats the pattern against the list and boxes 1 to 4. If an earlier box is
            // reverted here, the following comparisons use its restored value.
            if (semanTextBox5.Text != string.Empty)
            {
                if (isMotivatorInList(semanTextBox5.Text))
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    semanTextBox5.Text = val5;
                    success = false;
                }

                if (semanTextBox5.Text != string.Empty && semanTextBox1.Text.ToLower() == semanTextBox5.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox5.Text == val5)
                    {
                        semanTextBox1.Text = val1;
                    }
                    else
                    {
                        semanTextBox5.Text = val5;
                    }
                    success = false;
                }

                if (semanTextBox5.Text != string.Empty && semanTextBox2.Text.ToLower() == semanTextBox5.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox5.Text == val5)
                    {
                        semanTextBox2.Text = val2;
                    }
                    else
                    {
                        semanTextBox5.Text = val5;
                    }
                    success = false;
                }

                if (semanTextBox5.Text != string.Empty && semanTextBox3.Text.ToLower() == semanTextBox5.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox5.Text == val5)
                    {
                        semanTextBox3.Text = val3;
                    }
                    else
                    {
                        semanTextBox5.Text = val5;
                    }
                    success = false;
                }

                if (semanTextBox5.Text != string.Empty && semanTextBox4.Text.ToLower() == semanTextBox5.Text.ToLower())
                {
                    if (success)
                    {
                        MessageBox.Show("Вы ввели значение, которое уже имеется! Соответствующее изменение отменено.");
                    }
                    if (semanTextBox5.Text == val5)
                    {
                        semanTextBox4.Text = val4;
                    }
                    else
                    {
                        semanTextBox5.Text = val5;
                    }
                    success = false;
                }
            }

            return success;
        }

        /// <summary>
        /// When the check fails the form stays open with the rejected entries already reverted.
        /// Setting DialogResult to OK before Close makes FormClosing skip its prompt.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (checkList())
            { 
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void ClientModuleSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cleared before anything else so that a MouseLeave on the Cancel button during
            // closing leaves is_cancel_button_pressed as it is.
            is_process_mouse_leave = false;

            // The prompt appears only when the form is not closing through OK, the pointer is not
            // on the Cancel button, and at least one box differs from its copy. An unchanged form
            // closes without a prompt.
            if (DialogResult != DialogResult.OK && !is_cancel_button_pressed &&
                (semanTextBox1.Text != val1 || semanTextBox2.Text != val2 || semanTextBox3.Text != val3 || semanTextBox4.Text != val4 || semanTextBox5.Text != val5))
            {
                DialogResult confirm_result =  MessageBox.Show("Сохранить изменения?","Подтверждение",MessageBoxButtons.YesNoCancel);
                // Cancel keeps the form open: closing is cancelled, both flags return to their
                // starting state, and DialogResult is reset to None so the dialog is not treated
                // as finished.
                if (confirm_result == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    is_process_mouse_leave = true;
                    is_cancel_button_pressed = false;
                    DialogResult = DialogResult.None;
                }
                else if (confirm_result == System.Windows.Forms.DialogResult.Yes)
                {
                    // The result of checkList is ignored here. Clashing entries are reverted to
                    // their copies and the form still closes with OK, keeping whatever passed the
                    // check.
                    checkList();
                    DialogResult = DialogResult.OK;
                }
                else if (confirm_result == System.Windows.Forms.DialogResult.No)
                {
                    // Restores every box to its copy before closing with Cancel, so the boxes hold
                    // the values they had when the form was shown.
                    semanTextBox1.Text = val1;
                    semanTextBox2.Text = val2;
                    semanTextBox3.Text = val3;
                    semanTextBox4.Text = val4;
                    semanTextBox5.Text = val5;
                    DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>
        /// Runs each time the form is shown, so the copies reflect whatever is in the public boxes
        /// at that moment. Resetting DialogResult and both flags clears state left over from an
        /// earlier showing of the same instance.
        /// </summary>
        private void ClientModuleSettings_Shown(object sender, EventArgs e)
        {                                                       
            val1 = semanTextBox1.Text;                            
            val2 = semanTextBox2.Text;
            val3 = semanTextBox3.Text;
            val4 = semanTextBox4.Text;
            val5 = semanTextBox5.Text;

            DialogResult = DialogResult.None;
            is_process_mouse_leave = true;
            is_cancel_button_pressed = false;
        }

        private void cancelButton_MouseEnter(object sender, EventArgs e)
        {
            is_cancel_button_pressed = true;
        }

        /// <summary>
        /// Does nothing once closing has started, because FormClosing clears
        /// is_process_mouse_leave.
        /// </summary>
        private void cancelButton_MouseLeave(object sender, EventArgs e)
        {
            if (is_process_mouse_leave)
            {
                is_cancel_button_pressed = false;
            }
        }

        /// <summary>
        /// Sets the flag again on every movement over the button. It is therefore true while the
        /// pointer is on the button, even after the Shown handler or the prompt's Cancel branch
        /// reset it.
        /// </summary>
        private void cancelButton_MouseMove(object sender, MouseEventArgs e)
        {
            is_cancel_button_pressed = true;
        }

    }
}
