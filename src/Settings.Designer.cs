namespace VeldeTo
{
    partial class Settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.departmentDataGridView = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dolzhnostDataGridView = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.operatorDataGridView = new System.Windows.Forms.DataGridView();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.departmentButton = new System.Windows.Forms.Button();
            this.dolzhnostButton = new System.Windows.Forms.Button();
            this.operatorButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.departmentDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dolzhnostDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // departmentDataGridView
            // 
            this.departmentDataGridView.AllowUserToAddRows = false;
            this.departmentDataGridView.AllowUserToDeleteRows = false;
            this.departmentDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.departmentDataGridView.ColumnHeadersVisible = false;
            this.departmentDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id});
            this.departmentDataGridView.Location = new System.Drawing.Point(12, 25);
            this.departmentDataGridView.MultiSelect = false;
            this.departmentDataGridView.Name = "departmentDataGridView";
            this.departmentDataGridView.RowHeadersVisible = false;
            this.departmentDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.departmentDataGridView.Size = new System.Drawing.Size(267, 112);
            this.departmentDataGridView.TabIndex = 0;
            this.departmentDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.departmentDataGridView_CellBeginEdit);
            this.departmentDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.departmentDataGridView_RowValidating);
            this.departmentDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.departmentDataGridView_CellEndEdit);
            this.departmentDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.addEntryRow);
            this.departmentDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.departmentDataGridView_KeyDown);
            this.departmentDataGridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.settingsGrid_MouseMove);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Подразделение";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Должность";
            // 
            // dolzhnostDataGridView
            // 
            this.dolzhnostDataGridView.AllowUserToAddRows = false;
            this.dolzhnostDataGridView.AllowUserToDeleteRows = false;
            this.dolzhnostDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dolzhnostDataGridView.ColumnHeadersVisible = false;
            this.dolzhnostDataGridView.Location = new System.Drawing.Point(12, 156);
            this.dolzhnostDataGridView.MultiSelect = false;
            this.dolzhnostDataGridView.Name = "dolzhnostDataGridView";
            this.dolzhnostDataGridView.RowHeadersVisible = false;
            this.dolzhnostDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dolzhnostDataGridView.Size = new System.Drawing.Size(267, 112);
            this.dolzhnostDataGridView.TabIndex = 2;
            this.dolzhnostDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dolzhnostDataGridView_CellBeginEdit);
            this.dolzhnostDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dolzhnostDataGridView_RowValidating);
            this.dolzhnostDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dolzhnostDataGridView_CellEndEdit);
            this.dolzhnostDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.addEntryRow);
            this.dolzhnostDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dolzhnostDataGridView_KeyDown);
            this.dolzhnostDataGridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.settingsGrid_MouseMove);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 271);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Ответственный сотрудник";
            // 
            // operatorDataGridView
            // 
            this.operatorDataGridView.AllowUserToAddRows = false;
            this.operatorDataGridView.AllowUserToDeleteRows = false;
            this.operatorDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.operatorDataGridView.ColumnHeadersVisible = false;
            this.operatorDataGridView.Location = new System.Drawing.Point(12, 287);
            this.operatorDataGridView.MultiSelect = false;
            this.operatorDataGridView.Name = "operatorDataGridView";
            this.operatorDataGridView.RowHeadersVisible = false;
            this.operatorDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.operatorDataGridView.Size = new System.Drawing.Size(267, 112);
            this.operatorDataGridView.TabIndex = 4;
            this.operatorDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.operatorDataGridView_CellBeginEdit);
            this.operatorDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.operatorDataGridView_RowValidating);
            this.operatorDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.operatorDataGridView_CellEndEdit);
            this.operatorDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.addEntryRow);
            this.operatorDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.operatorDataGridView_KeyDown);
            this.operatorDataGridView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.settingsGrid_MouseMove);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(78, 405);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "ОК";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.MouseLeave += new System.EventHandler(this.okButton_MouseLeave);
            this.okButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.okButton_MouseMove);
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            this.okButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.okButton_MouseDown);
            this.okButton.MouseEnter += new System.EventHandler(this.okButton_MouseEnter);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(159, 405);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.MouseLeave += new System.EventHandler(this.cancelButton_MouseLeave);
            this.cancelButton.MouseEnter += new System.EventHandler(this.cancelButton_MouseEnter);
            this.cancelButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cancelButton_MouseMove);
            // 
            // departmentButton
            // 
            this.departmentButton.Location = new System.Drawing.Point(285, 25);
            this.departmentButton.Name = "departmentButton";
            this.departmentButton.Size = new System.Drawing.Size(75, 23);
            this.departmentButton.TabIndex = 8;
            this.departmentButton.Text = "Удалить";
            this.departmentButton.UseVisualStyleBackColor = true;
            this.departmentButton.MouseLeave += new System.EventHandler(this.departmentButton_MouseLeave);
            this.departmentButton.Click += new System.EventHandler(this.departmentButton_Click);
            this.departmentButton.MouseEnter += new System.EventHandler(this.departmentButton_MouseEnter);
            // 
            // dolzhnostButton
            // 
            this.dolzhnostButton.Location = new System.Drawing.Point(285, 156);
            this.dolzhnostButton.Name = "dolzhnostButton";
            this.dolzhnostButton.Size = new System.Drawing.Size(75, 23);
            this.dolzhnostButton.TabIndex = 9;
            this.dolzhnostButton.Text = "Удалить";
            this.dolzhnostButton.UseVisualStyleBackColor = true;
            this.dolzhnostButton.MouseLeave += new System.EventHandler(this.dolzhnostButton_MouseLeave);
            this.dolzhnostButton.Click += new System.EventHandler(this.dolzhnostButton_Click);
            this.dolzhnostButton.MouseEnter += new System.EventHandler(this.dolzhnostButton_MouseEnter);
            // 
            // operatorButton
            // 
            this.operatorButton.Location = new System.Drawing.Point(285, 287);
            this.operatorButton.Name = "operatorButton";
            this.operatorButton.Size = new System.Drawing.Size(75, 23);
            this.operatorButton.TabIndex = 10;
            this.operatorButton.Text = "Удалить";
            this.operatorButton.UseVisualStyleBackColor = true;
            this.operatorButton.MouseLeave += new System.EventHandler(this.operatorButton_MouseLeave);
            this.operatorButton.Click += new System.EventHandler(this.operatorButton_Click);
            this.operatorButton.MouseEnter += new System.EventHandler(this.operatorButton_MouseEnter);
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 445);
            this.Controls.Add(this.operatorButton);
            this.Controls.Add(this.dolzhnostButton);
            this.Controls.Add(this.departmentButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.operatorDataGridView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dolzhnostDataGridView);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.departmentDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.Text = "Настройка полей базы данных";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.Shown += new System.EventHandler(this.Settings_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Settings_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.departmentDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dolzhnostDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operatorDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        public System.Windows.Forms.DataGridView departmentDataGridView;
        public System.Windows.Forms.DataGridView dolzhnostDataGridView;
        public System.Windows.Forms.DataGridView operatorDataGridView;
        private System.Windows.Forms.Button departmentButton;
        private System.Windows.Forms.Button dolzhnostButton;
        private System.Windows.Forms.Button operatorButton;
    }
}
