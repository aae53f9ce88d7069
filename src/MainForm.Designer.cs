namespace VeldeTo
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.label1 = new System.Windows.Forms.Label();
            this.searchFIOMainTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.mainDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.report1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report8 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report9 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.report10 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.settingsButton = new System.Windows.Forms.Button();
            this.stayButton = new System.Windows.Forms.Button();
            this.showButton = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button16 = new System.Windows.Forms.Button();
            this.agrShowButton = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.fillButton = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.agregationButton = new System.Windows.Forms.Button();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.clientSettingsButton = new System.Windows.Forms.Button();
            this.createClientModuleButton = new System.Windows.Forms.Button();
            this.SendedButton = new System.Windows.Forms.Button();
            this.GetModuleButton = new System.Windows.Forms.Button();
            this.cancelResearchButton = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.researchingDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.label3 = new System.Windows.Forms.Label();
            this.searchFIOProcessingTextBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.showReportButton = new System.Windows.Forms.Button();
            this.finishProcessingButton = new System.Windows.Forms.Button();
            this.toArchiveButton = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.processingDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.label5 = new System.Windows.Forms.Label();
            this.searchFIOArchiveTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.archiveDataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewLinkColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn3 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn4 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn5 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn6 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn7 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn8 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn9 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dataGridViewLinkColumn10 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.archive_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.changeArchiveButton = new System.Windows.Forms.Button();
            this.repairButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.printArchiveButton = new System.Windows.Forms.Button();
            this.fillArchive = new System.Windows.Forms.Button();
            this.exportArchiveButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.helpContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.условныеОбозначенияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.классификацияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.инструкцияToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsEmploees = new System.Windows.Forms.BindingSource(this.components);
            this.bsActiveEmploees = new System.Windows.Forms.BindingSource(this.components);
            this.bsResearching = new System.Windows.Forms.BindingSource(this.components);
            this.bsProcessing = new System.Windows.Forms.BindingSource(this.components);
            this.bsArchive = new System.Windows.Forms.BindingSource(this.components);
            this.bsDolzhnost = new System.Windows.Forms.BindingSource(this.components);
            this.bsDepartment = new System.Windows.Forms.BindingSource(this.components);
            this.bsOperator = new System.Windows.Forms.BindingSource(this.components);
            this.answersPlusTimer = new System.Windows.Forms.Timer(this.components);
            this.answersPlusTimerArchive = new System.Windows.Forms.Timer(this.components);
            this.loadTimer = new System.Windows.Forms.Timer(this.components);
            this.processingSelChangeTimer = new System.Windows.Forms.Timer(this.components);
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.researchingDataGridView)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processingDataGridView)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.archiveDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.helpContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmploees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsActiveEmploees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResearching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcessing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDolzhnost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperator)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1250, 700);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1242, 674);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Главная";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer8);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1236, 668);
            this.splitContainer1.SplitterDistance = 1016;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer8.IsSplitterFixed = true;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.Controls.Add(this.label15);
            this.splitContainer8.Panel1.Controls.Add(this.label14);
            this.splitContainer8.Panel1.Controls.Add(this.label12);
            this.splitContainer8.Panel1.Controls.Add(this.label11);
            this.splitContainer8.Panel1.Controls.Add(this.searchFIOMainTextBox);
            this.splitContainer8.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.Controls.Add(this.mainDataGridView);
            this.splitContainer8.Size = new System.Drawing.Size(1016, 668);
            this.splitContainer8.SplitterDistance = 30;
            this.splitContainer8.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Поиск по ФИО:";
            // 
            // searchFIOMainTextBox
            // 
            this.searchFIOMainTextBox.Location = new System.Drawing.Point(100, 5);
            this.searchFIOMainTextBox.Name = "searchFIOMainTextBox";
            this.searchFIOMainTextBox.Size = new System.Drawing.Size(220, 20);
            this.searchFIOMainTextBox.TabIndex = 0;
            this.searchFIOMainTextBox.TextChanged += new System.EventHandler(this.searchFIOMainTextBox_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(340, 8);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "Всего записей:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(440, 8);
            this.label12.Name = "label12";
            this.label12.TabIndex = 0;
            this.label12.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(500, 8);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "Отмечено:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(570, 8);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "0";
            // 
            // mainDataGridView
            // 
            this.mainDataGridView.AllowUserToAddRows = false;
            this.mainDataGridView.AllowUserToDeleteRows = false;
            this.mainDataGridView.AllowUserToResizeRows = false;
            this.mainDataGridView.AutoGenerateColumns = false;
            this.mainDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mainDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.report1,
            this.report2,
            this.report3,
            this.report4,
            this.report5,
            this.report6,
            this.report7,
            this.report8,
            this.report9,
            this.report10,
            this.id});
            this.mainDataGridView.DataSource = this.bsActiveEmploees;
            this.mainDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainDataGridView.Location = new System.Drawing.Point(0, 0);
            this.mainDataGridView.MultiSelect = false;
            this.mainDataGridView.Name = "mainDataGridView";
            this.mainDataGridView.RowHeadersVisible = false;
            this.mainDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mainDataGridView.Size = new System.Drawing.Size(100, 100);
            this.mainDataGridView.TabIndex = 0;
            this.mainDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainDataGridView_CellClick);
            // Mono raises ColumnHeaderMouseClick for a header click, not CellClick.
            this.mainDataGridView.ColumnHeaderMouseClick += (s, e) => this.mainDataGridView_CellClick(s, new System.Windows.Forms.DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            this.mainDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainDataGridView_CellContentClick);
            this.mainDataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.mainDataGridView_CellContentDoubleClick);
            this.mainDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
            this.mainDataGridView.SelectionChanged += new System.EventHandler(this.mainDataGridView_SelectionChanged);
            this.mainDataGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.mainDataGridView_SortCompare);
            this.mainDataGridView.Sorted += new System.EventHandler(this.mainDataGridView_Sorted);
            this.mainDataGridView.Click += new System.EventHandler(this.mainDataGridView_Click);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "isChecked";
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Width = 24;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "FIO";
            this.dataGridViewTextBoxColumn1.HeaderText = "ФИО";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 145;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "departmentString";
            this.dataGridViewTextBoxColumn2.HeaderText = "Подразделение";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 100;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "dolzhnostString";
            this.dataGridViewTextBoxColumn3.HeaderText = "Должность";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 100;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "candidateOrEmploee";
            this.dataGridViewTextBoxColumn4.HeaderText = "к/с";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 30;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "comment";
            this.dataGridViewTextBoxColumn5.HeaderText = "Комментарий";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 100;
            // 
            // report1
            // 
            this.report1.DataPropertyName = "reportString1";
            this.report1.HeaderText = "1";
            this.report1.Name = "report1";
            this.report1.ReadOnly = true;
            this.report1.Width = 66;
            // 
            // report2
            // 
            this.report2.DataPropertyName = "reportString2";
            this.report2.HeaderText = "2";
            this.report2.Name = "report2";
            this.report2.ReadOnly = true;
            this.report2.Width = 66;
            // 
            // report3
            // 
            this.report3.DataPropertyName = "reportString3";
            this.report3.HeaderText = "3";
            this.report3.Name = "report3";
            this.report3.ReadOnly = true;
            this.report3.Width = 66;
            // 
            // report4
            // 
            this.report4.DataPropertyName = "reportString4";
            this.report4.HeaderText = "4";
            this.report4.Name = "report4";
            this.report4.ReadOnly = true;
            this.report4.Width = 66;
            // 
            // report5
            // 
            this.report5.DataPropertyName = "reportString5";
            this.report5.HeaderText = "5";
            this.report5.Name = "report5";
            this.report5.ReadOnly = true;
            this.report5.Width = 66;
            // 
            // report6
            // 
            this.report6.DataPropertyName = "reportString6";
            this.report6.HeaderText = "6";
            this.report6.Name = "report6";
            this.report6.ReadOnly = true;
            this.report6.Width = 66;
            // 
            // report7
            // 
            this.report7.DataPropertyName = "reportString7";
            this.report7.HeaderText = "7";
            this.report7.Name = "report7";
            this.report7.ReadOnly = true;
            this.report7.Width = 66;
            // 
            // report8
            // 
            this.report8.DataPropertyName = "reportString8";
            this.report8.HeaderText = "8";
            this.report8.Name = "report8";
            this.report8.ReadOnly = true;
            this.report8.Width = 66;
            // 
            // report9
            // 
            this.report9.DataPropertyName = "reportString9";
            this.report9.HeaderText = "9";
            this.report9.Name = "report9";
            this.report9.ReadOnly = true;
            this.report9.Width = 66;
            // 
            // report10
            // 
            this.report10.DataPropertyName = "reportString10";
            this.report10.HeaderText = "10";
            this.report10.Name = "report10";
            this.report10.ReadOnly = true;
            this.report10.Width = 66;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            this.id.Width = 40;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer7);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.agregationButton);
            this.splitContainer2.Panel2.Controls.Add(this.button15);
            this.splitContainer2.Panel2.Controls.Add(this.fillButton);
            this.splitContainer2.Panel2.Controls.Add(this.button4);
            this.splitContainer2.Panel2.Controls.Add(this.importButton);
            this.splitContainer2.Panel2.Controls.Add(this.button5);
            this.splitContainer2.Size = new System.Drawing.Size(216, 668);
            this.splitContainer2.SplitterDistance = 410;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            this.splitContainer7.Panel1.Controls.Add(this.settingsButton);
            this.splitContainer7.Panel1.Controls.Add(this.button3);
            this.splitContainer7.Panel1.Controls.Add(this.button2);
            this.splitContainer7.Panel1.Controls.Add(this.editButton);
            this.splitContainer7.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2.Controls.Add(this.agrShowButton);
            this.splitContainer7.Panel2.Controls.Add(this.button16);
            this.splitContainer7.Panel2.Controls.Add(this.dateTimePicker1);
            this.splitContainer7.Panel2.Controls.Add(this.button11);
            this.splitContainer7.Panel2.Controls.Add(this.showButton);
            this.splitContainer7.Panel2.Controls.Add(this.stayButton);
            this.splitContainer7.Size = new System.Drawing.Size(216, 410);
            this.splitContainer7.SplitterDistance = 150;
            this.splitContainer7.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(204, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "Добавить запись";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // editButton
            // 
            this.editButton.Location = new System.Drawing.Point(6, 32);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(204, 25);
            this.editButton.TabIndex = 1;
            this.editButton.Text = "Изменить запись";
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(6, 61);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(204, 25);
            this.button2.TabIndex = 2;
            this.button2.Text = "Удалить запись";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(6, 90);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(204, 25);
            this.button3.TabIndex = 3;
            this.button3.Text = "Отправить в архив";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.Location = new System.Drawing.Point(6, 119);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(204, 25);
            this.settingsButton.TabIndex = 4;
            this.settingsButton.Text = "Настройка полей базы данных";
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // stayButton
            // 
            this.stayButton.Location = new System.Drawing.Point(6, 3);
            this.stayButton.Name = "stayButton";
            this.stayButton.Size = new System.Drawing.Size(204, 25);
            this.stayButton.TabIndex = 0;
            this.stayButton.Text = "Оставить выделенные";
            this.stayButton.UseVisualStyleBackColor = true;
            this.stayButton.Click += new System.EventHandler(this.stayButton_Click);
            // 
            // showButton
            // 
            this.showButton.Location = new System.Drawing.Point(6, 32);
            this.showButton.Name = "showButton";
            this.showButton.Size = new System.Drawing.Size(204, 25);
            this.showButton.TabIndex = 1;
            this.showButton.Text = "Показать скрытые";
            this.showButton.UseVisualStyleBackColor = true;
            this.showButton.Click += new System.EventHandler(this.showButton_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(6, 61);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(204, 25);
            this.button11.TabIndex = 2;
            this.button11.Text = "Печать";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 93);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(204, 20);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(6, 119);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(204, 25);
            this.button16.TabIndex = 4;
            this.button16.Text = "Сменить дату исследования";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // agrShowButton
            // 
            this.agrShowButton.Location = new System.Drawing.Point(6, 148);
            this.agrShowButton.Name = "agrShowButton";
            this.agrShowButton.Size = new System.Drawing.Size(204, 25);
            this.agrShowButton.TabIndex = 5;
            this.agrShowButton.Text = "Агрегированные отчеты";
            this.agrShowButton.UseVisualStyleBackColor = true;
            this.agrShowButton.Click += new System.EventHandler(this.agrShowButton_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 3);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(204, 25);
            this.button5.TabIndex = 0;
            this.button5.Text = "Направить на исследование";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // importButton
            // 
            this.importButton.Location = new System.Drawing.Point(6, 32);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(204, 25);
            this.importButton.TabIndex = 1;
            this.importButton.Text = "Импорт записей";
            this.importButton.UseVisualStyleBackColor = true;
            this.importButton.Click += new System.EventHandler(this.importButton_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(6, 61);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(204, 25);
            this.button4.TabIndex = 2;
            this.button4.Text = "Экспорт записей";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // fillButton
            // 
            this.fillButton.Location = new System.Drawing.Point(6, 90);
            this.fillButton.Name = "fillButton";
            this.fillButton.Size = new System.Drawing.Size(204, 25);
            this.fillButton.TabIndex = 3;
            this.fillButton.Text = "Объединить ответы";
            this.fillButton.UseVisualStyleBackColor = true;
            this.fillButton.Click += new System.EventHandler(this.fillButton_Click);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(6, 119);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(204, 25);
            this.button15.TabIndex = 4;
            this.button15.Text = "Дополнить ответы";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // agregationButton
            // 
            this.agregationButton.Location = new System.Drawing.Point(6, 148);
            this.agregationButton.Name = "agregationButton";
            this.agregationButton.Size = new System.Drawing.Size(204, 25);
            this.agregationButton.TabIndex = 5;
            this.agregationButton.Text = "Создать агрегированный отчет";
            this.agregationButton.UseVisualStyleBackColor = true;
            this.agregationButton.Click += new System.EventHandler(this.agregationButton_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer3);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1242, 674);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Исследование";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.button12);
            this.splitContainer3.Panel1.Controls.Add(this.cancelResearchButton);
            this.splitContainer3.Panel1.Controls.Add(this.GetModuleButton);
            this.splitContainer3.Panel1.Controls.Add(this.SendedButton);
            this.splitContainer3.Panel1.Controls.Add(this.createClientModuleButton);
            this.splitContainer3.Panel1.Controls.Add(this.clientSettingsButton);
            this.splitContainer3.Panel1.Controls.Add(this.label16);
            this.splitContainer3.Panel1.Controls.Add(this.label13);
            this.splitContainer3.Panel1.Controls.Add(this.label10);
            this.splitContainer3.Panel1.Controls.Add(this.label9);
            this.splitContainer3.Panel1.Controls.Add(this.searchTextBox);
            this.splitContainer3.Panel1.Controls.Add(this.label2);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.researchingDataGridView);
            this.splitContainer3.Size = new System.Drawing.Size(1236, 668);
            this.splitContainer3.SplitterDistance = 64;
            this.splitContainer3.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 8);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Поиск по ФИО:";
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(100, 5);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(220, 20);
            this.searchTextBox.TabIndex = 0;
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(340, 8);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "Всего записей:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(440, 8);
            this.label10.Name = "label10";
            this.label10.TabIndex = 0;
            this.label10.Text = "0";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(500, 8);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Отмечено:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(570, 8);
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            this.label16.Text = "0";
            // 
            // clientSettingsButton
            // 
            this.clientSettingsButton.Location = new System.Drawing.Point(3, 34);
            this.clientSettingsButton.Name = "clientSettingsButton";
            this.clientSettingsButton.Size = new System.Drawing.Size(180, 25);
            this.clientSettingsButton.TabIndex = 0;
            this.clientSettingsButton.Text = "Настройка клиентского модуля";
            this.clientSettingsButton.UseVisualStyleBackColor = true;
            this.clientSettingsButton.Click += new System.EventHandler(this.clientSettingsButton_Click);
            // 
            // createClientModuleButton
            // 
            this.createClientModuleButton.Location = new System.Drawing.Point(189, 34);
            this.createClientModuleButton.Name = "createClientModuleButton";
            this.createClientModuleButton.Size = new System.Drawing.Size(180, 25);
            this.createClientModuleButton.TabIndex = 1;
            this.createClientModuleButton.Text = "Создать клиентский модуль";
            this.createClientModuleButton.UseVisualStyleBackColor = true;
            this.createClientModuleButton.Click += new System.EventHandler(this.createClientModuleButton_Click);
            // 
            // SendedButton
            // 
            this.SendedButton.Location = new System.Drawing.Point(375, 34);
            this.SendedButton.Name = "SendedButton";
            this.SendedButton.Size = new System.Drawing.Size(180, 25);
            this.SendedButton.TabIndex = 2;
            this.SendedButton.Text = "Отметить как отправленные";
            this.SendedButton.UseVisualStyleBackColor = true;
            this.SendedButton.Click += new System.EventHandler(this.SendedButton_Click);
            // 
            // GetModuleButton
            // 
            this.GetModuleButton.Location = new System.Drawing.Point(561, 34);
            this.GetModuleButton.Name = "GetModuleButton";
            this.GetModuleButton.Size = new System.Drawing.Size(180, 25);
            this.GetModuleButton.TabIndex = 3;
            this.GetModuleButton.Text = "Получить результаты";
            this.GetModuleButton.UseVisualStyleBackColor = true;
            this.GetModuleButton.Click += new System.EventHandler(this.GetModuleButton_Click);
            // 
            // cancelResearchButton
            // 
            this.cancelResearchButton.Location = new System.Drawing.Point(747, 34);
            this.cancelResearchButton.Name = "cancelResearchButton";
            this.cancelResearchButton.Size = new System.Drawing.Size(180, 25);
            this.cancelResearchButton.TabIndex = 4;
            this.cancelResearchButton.Text = "Отменить исследование";
            this.cancelResearchButton.UseVisualStyleBackColor = true;
            this.cancelResearchButton.Click += new System.EventHandler(this.cancelResearchButton_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(933, 34);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(180, 25);
            this.button12.TabIndex = 5;
            this.button12.Text = "Печать";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // researchingDataGridView
            // 
            this.researchingDataGridView.AllowUserToAddRows = false;
            this.researchingDataGridView.AllowUserToDeleteRows = false;
            this.researchingDataGridView.AllowUserToResizeRows = false;
            this.researchingDataGridView.AutoGenerateColumns = false;
            this.researchingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.researchingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39});
            this.researchingDataGridView.DataSource = this.bsResearching;
            this.researchingDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.researchingDataGridView.Location = new System.Drawing.Point(0, 0);
            this.researchingDataGridView.MultiSelect = false;
            this.researchingDataGridView.Name = "researchingDataGridView";
            this.researchingDataGridView.RowHeadersVisible = false;
            this.researchingDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.researchingDataGridView.Size = new System.Drawing.Size(100, 100);
            this.researchingDataGridView.TabIndex = 0;
            this.researchingDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.researchingDataGridView_CellClick);
            // Mono raises ColumnHeaderMouseClick for a header click, not CellClick.
            this.researchingDataGridView.ColumnHeaderMouseClick += (s, e) => this.researchingDataGridView_CellClick(s, new System.Windows.Forms.DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            this.researchingDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.researchingDataGridView_CellContentClick);
            this.researchingDataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.researchingDataGridView_CellContentDoubleClick);
            this.researchingDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.researchingDataGridView_DataBindingComplete);
            this.researchingDataGridView.SelectionChanged += new System.EventHandler(this.researchingDataGridView_SelectionChanged);
            this.researchingDataGridView.Sorted += new System.EventHandler(this.researchingDataGridView_Sorted);
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "isResearchingChecked";
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.Width = 24;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "FIO";
            this.dataGridViewTextBoxColumn32.HeaderText = "ФИО";
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            this.dataGridViewTextBoxColumn32.Width = 200;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "departmentString";
            this.dataGridViewTextBoxColumn33.HeaderText = "Подразделение";
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            this.dataGridViewTextBoxColumn33.Width = 140;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "dolzhnostString";
            this.dataGridViewTextBoxColumn34.HeaderText = "Должность";
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            this.dataGridViewTextBoxColumn34.Width = 140;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "candidateOrEmploee";
            this.dataGridViewTextBoxColumn35.HeaderText = "к/с";
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            this.dataGridViewTextBoxColumn35.Width = 30;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "operatorString";
            this.dataGridViewTextBoxColumn36.HeaderText = "Ответственный сотрудник";
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            this.dataGridViewTextBoxColumn36.Width = 170;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "researchingStatus";
            this.dataGridViewTextBoxColumn37.HeaderText = "Статус";
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            this.dataGridViewTextBoxColumn37.Width = 100;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "researchingDateString";
            this.dataGridViewTextBoxColumn38.HeaderText = "Дата исследования";
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            this.dataGridViewTextBoxColumn38.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn38.Width = 130;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn39.HeaderText = "id";
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            this.dataGridViewTextBoxColumn39.Visible = false;
            this.dataGridViewTextBoxColumn39.Width = 40;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.splitContainer9);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1242, 674);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Обработка";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer9.IsSplitterFixed = true;
            this.splitContainer9.Location = new System.Drawing.Point(3, 3);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer9.Panel1
            // 
            this.splitContainer9.Panel1.Controls.Add(this.button17);
            this.splitContainer9.Panel1.Controls.Add(this.button14);
            this.splitContainer9.Panel1.Controls.Add(this.toArchiveButton);
            this.splitContainer9.Panel1.Controls.Add(this.finishProcessingButton);
            this.splitContainer9.Panel1.Controls.Add(this.showReportButton);
            this.splitContainer9.Panel1.Controls.Add(this.button13);
            this.splitContainer9.Panel1.Controls.Add(this.label18);
            this.splitContainer9.Panel1.Controls.Add(this.label17);
            this.splitContainer9.Panel1.Controls.Add(this.label8);
            this.splitContainer9.Panel1.Controls.Add(this.label4);
            this.splitContainer9.Panel1.Controls.Add(this.searchFIOProcessingTextBox);
            this.splitContainer9.Panel1.Controls.Add(this.label3);
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2.Controls.Add(this.processingDataGridView);
            this.splitContainer9.Size = new System.Drawing.Size(1236, 668);
            this.splitContainer9.SplitterDistance = 64;
            this.splitContainer9.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Поиск по ФИО:";
            // 
            // searchFIOProcessingTextBox
            // 
            this.searchFIOProcessingTextBox.Location = new System.Drawing.Point(100, 5);
            this.searchFIOProcessingTextBox.Name = "searchFIOProcessingTextBox";
            this.searchFIOProcessingTextBox.Size = new System.Drawing.Size(220, 20);
            this.searchFIOProcessingTextBox.TabIndex = 0;
            this.searchFIOProcessingTextBox.TextChanged += new System.EventHandler(this.searchFIOProcessingTextBox_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 8);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "Всего записей:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(440, 8);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(500, 8);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Text = "Отмечено:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(570, 8);
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Text = "0";
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(3, 34);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(180, 25);
            this.button13.TabIndex = 0;
            this.button13.Text = "Показать/скрыть ФИО";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // showReportButton
            // 
            this.showReportButton.Location = new System.Drawing.Point(189, 34);
            this.showReportButton.Name = "showReportButton";
            this.showReportButton.Size = new System.Drawing.Size(180, 25);
            this.showReportButton.TabIndex = 1;
            this.showReportButton.Text = "Показать отчет";
            this.showReportButton.UseVisualStyleBackColor = true;
            this.showReportButton.Click += new System.EventHandler(this.showReportButton_Click);
            // 
            // finishProcessingButton
            // 
            this.finishProcessingButton.Location = new System.Drawing.Point(375, 34);
            this.finishProcessingButton.Name = "finishProcessingButton";
            this.finishProcessingButton.Size = new System.Drawing.Size(180, 25);
            this.finishProcessingButton.TabIndex = 2;
            this.finishProcessingButton.Text = "Завершить обработку";
            this.finishProcessingButton.UseVisualStyleBackColor = true;
            this.finishProcessingButton.Click += new System.EventHandler(this.finishProcessingButton_Click);
            // 
            // toArchiveButton
            // 
            this.toArchiveButton.Location = new System.Drawing.Point(561, 34);
            this.toArchiveButton.Name = "toArchiveButton";
            this.toArchiveButton.Size = new System.Drawing.Size(180, 25);
            this.toArchiveButton.TabIndex = 3;
            this.toArchiveButton.Text = "Отправить в архив";
            this.toArchiveButton.UseVisualStyleBackColor = true;
            this.toArchiveButton.Click += new System.EventHandler(this.toArchiveButton_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(747, 34);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(180, 25);
            this.button14.TabIndex = 4;
            this.button14.Text = "Печать";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(933, 34);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(180, 25);
            this.button17.TabIndex = 5;
            this.button17.Text = "button17";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Visible = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // processingDataGridView
            // 
            this.processingDataGridView.AllowUserToAddRows = false;
            this.processingDataGridView.AllowUserToDeleteRows = false;
            this.processingDataGridView.AllowUserToResizeRows = false;
            this.processingDataGridView.AutoGenerateColumns = false;
            this.processingDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.processingDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.dataGridViewTextBoxColumn44,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn40});
            this.processingDataGridView.DataSource = this.bsProcessing;
            this.processingDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.processingDataGridView.Location = new System.Drawing.Point(0, 0);
            this.processingDataGridView.MultiSelect = false;
            this.processingDataGridView.Name = "processingDataGridView";
            this.processingDataGridView.RowHeadersVisible = false;
            this.processingDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.processingDataGridView.Size = new System.Drawing.Size(100, 100);
            this.processingDataGridView.TabIndex = 0;
            this.processingDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.processingDataGridView_CellClick);
            // Mono raises ColumnHeaderMouseClick for a header click, not CellClick.
            this.processingDataGridView.ColumnHeaderMouseClick += (s, e) => this.processingDataGridView_CellClick(s, new System.Windows.Forms.DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            this.processingDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.processingDataGridView_CellContentClick);
            this.processingDataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.processingDataGridView_CellContentDoubleClick);
            this.processingDataGridView.SelectionChanged += new System.EventHandler(this.processingDataGridView_SelectionChanged);
            this.processingDataGridView.Sorted += new System.EventHandler(this.processingDataGridView_Sorted);
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "isProcessingChecked";
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.Width = 24;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "fioCoded";
            this.dataGridViewTextBoxColumn41.HeaderText = "ФИО";
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            this.dataGridViewTextBoxColumn41.Width = 200;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.DataPropertyName = "departmentString";
            this.dataGridViewTextBoxColumn42.HeaderText = "Подразделение";
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            this.dataGridViewTextBoxColumn42.Width = 140;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.DataPropertyName = "dolzhnostString";
            this.dataGridViewTextBoxColumn43.HeaderText = "Должность";
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            this.dataGridViewTextBoxColumn43.Width = 140;
            // 
            // dataGridViewTextBoxColumn44
            // 
            this.dataGridViewTextBoxColumn44.DataPropertyName = "researchingDateString";
            this.dataGridViewTextBoxColumn44.HeaderText = "Дата обработки";
            this.dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            this.dataGridViewTextBoxColumn44.ReadOnly = true;
            this.dataGridViewTextBoxColumn44.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn44.Width = 130;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.DataPropertyName = "candidateOrEmploee";
            this.dataGridViewTextBoxColumn45.HeaderText = "к/с";
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            this.dataGridViewTextBoxColumn45.Width = 30;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.DataPropertyName = "operatorString";
            this.dataGridViewTextBoxColumn46.HeaderText = "Ответственный сотрудник";
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            this.dataGridViewTextBoxColumn46.Width = 170;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.DataPropertyName = "researchingStatus";
            this.dataGridViewTextBoxColumn47.HeaderText = "Статус";
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            this.dataGridViewTextBoxColumn47.Width = 100;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "id";
            this.dataGridViewTextBoxColumn40.HeaderText = "id";
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            this.dataGridViewTextBoxColumn40.Visible = false;
            this.dataGridViewTextBoxColumn40.Width = 40;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.splitContainer5);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1242, 674);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Архив";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer5.Location = new System.Drawing.Point(3, 3);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.splitContainer6);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.exportArchiveButton);
            this.splitContainer5.Panel2.Controls.Add(this.fillArchive);
            this.splitContainer5.Panel2.Controls.Add(this.printArchiveButton);
            this.splitContainer5.Panel2.Controls.Add(this.deleteButton);
            this.splitContainer5.Panel2.Controls.Add(this.repairButton);
            this.splitContainer5.Panel2.Controls.Add(this.changeArchiveButton);
            this.splitContainer5.Size = new System.Drawing.Size(1236, 668);
            this.splitContainer5.SplitterDistance = 1016;
            this.splitContainer5.TabIndex = 0;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer6.IsSplitterFixed = true;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.label20);
            this.splitContainer6.Panel1.Controls.Add(this.label19);
            this.splitContainer6.Panel1.Controls.Add(this.label7);
            this.splitContainer6.Panel1.Controls.Add(this.label6);
            this.splitContainer6.Panel1.Controls.Add(this.searchFIOArchiveTextBox);
            this.splitContainer6.Panel1.Controls.Add(this.label5);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.archiveDataGridView);
            this.splitContainer6.Size = new System.Drawing.Size(1016, 668);
            this.splitContainer6.SplitterDistance = 30;
            this.splitContainer6.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 8);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "Поиск по ФИО:";
            // 
            // searchFIOArchiveTextBox
            // 
            this.searchFIOArchiveTextBox.Location = new System.Drawing.Point(100, 5);
            this.searchFIOArchiveTextBox.Name = "searchFIOArchiveTextBox";
            this.searchFIOArchiveTextBox.Size = new System.Drawing.Size(220, 20);
            this.searchFIOArchiveTextBox.TabIndex = 0;
            this.searchFIOArchiveTextBox.TextChanged += new System.EventHandler(this.searchFIOArchiveTextBox_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 8);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Всего записей:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(440, 8);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "0";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(500, 8);
            this.label19.Name = "label19";
            this.label19.TabIndex = 0;
            this.label19.Text = "Отмечено:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(570, 8);
            this.label20.Name = "label20";
            this.label20.TabIndex = 0;
            this.label20.Text = "0";
            // 
            // archiveDataGridView
            // 
            this.archiveDataGridView.AllowUserToAddRows = false;
            this.archiveDataGridView.AllowUserToDeleteRows = false;
            this.archiveDataGridView.AllowUserToResizeRows = false;
            this.archiveDataGridView.AutoGenerateColumns = false;
            this.archiveDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.archiveDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewLinkColumn1,
            this.dataGridViewLinkColumn2,
            this.dataGridViewLinkColumn3,
            this.dataGridViewLinkColumn4,
            this.dataGridViewLinkColumn5,
            this.dataGridViewLinkColumn6,
            this.dataGridViewLinkColumn7,
            this.dataGridViewLinkColumn8,
            this.dataGridViewLinkColumn9,
            this.dataGridViewLinkColumn10,
            this.archive_id});
            this.archiveDataGridView.DataSource = this.bsArchive;
            this.archiveDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archiveDataGridView.Location = new System.Drawing.Point(0, 0);
            this.archiveDataGridView.MultiSelect = false;
            this.archiveDataGridView.Name = "archiveDataGridView";
            this.archiveDataGridView.RowHeadersVisible = false;
            this.archiveDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.archiveDataGridView.Size = new System.Drawing.Size(100, 100);
            this.archiveDataGridView.TabIndex = 0;
            this.archiveDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.archiveDataGridView_CellClick);
            // Mono raises ColumnHeaderMouseClick for a header click, not CellClick.
            this.archiveDataGridView.ColumnHeaderMouseClick += (s, e) => this.archiveDataGridView_CellClick(s, new System.Windows.Forms.DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
            this.archiveDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.archiveDataGridView_CellContentClick);
            this.archiveDataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.archiveDataGridView_CellContentDoubleClick);
            this.archiveDataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.archiveDataGridView_DataBindingComplete);
            this.archiveDataGridView.SelectionChanged += new System.EventHandler(this.archiveDataGridView_SelectionChanged);
            this.archiveDataGridView.Sorted += new System.EventHandler(this.archiveDataGridView_Sorted);
            this.archiveDataGridView.Click += new System.EventHandler(this.archiveDataGridView_Click);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "isChecked";
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Width = 24;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "FIO";
            this.dataGridViewTextBoxColumn6.HeaderText = "ФИО";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 145;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "departmentString";
            this.dataGridViewTextBoxColumn7.HeaderText = "Подразделение";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 100;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "dolzhnostString";
            this.dataGridViewTextBoxColumn8.HeaderText = "Должность";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 100;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "candidateOrEmploee";
            this.dataGridViewTextBoxColumn9.HeaderText = "к/с";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 30;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "comment";
            this.dataGridViewTextBoxColumn10.HeaderText = "Комментарий";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 100;
            // 
            // dataGridViewLinkColumn1
            // 
            this.dataGridViewLinkColumn1.DataPropertyName = "reportString1";
            this.dataGridViewLinkColumn1.HeaderText = "1";
            this.dataGridViewLinkColumn1.Name = "dataGridViewLinkColumn1";
            this.dataGridViewLinkColumn1.ReadOnly = true;
            this.dataGridViewLinkColumn1.Width = 66;
            // 
            // dataGridViewLinkColumn2
            // 
            this.dataGridViewLinkColumn2.DataPropertyName = "reportString2";
            this.dataGridViewLinkColumn2.HeaderText = "2";
            this.dataGridViewLinkColumn2.Name = "dataGridViewLinkColumn2";
            this.dataGridViewLinkColumn2.ReadOnly = true;
            this.dataGridViewLinkColumn2.Width = 66;
            // 
            // dataGridViewLinkColumn3
            // 
            this.dataGridViewLinkColumn3.DataPropertyName = "reportString3";
            this.dataGridViewLinkColumn3.HeaderText = "3";
            this.dataGridViewLinkColumn3.Name = "dataGridViewLinkColumn3";
            this.dataGridViewLinkColumn3.ReadOnly = true;
            this.dataGridViewLinkColumn3.Width = 66;
            // 
            // dataGridViewLinkColumn4
            // 
            this.dataGridViewLinkColumn4.DataPropertyName = "reportString4";
            this.dataGridViewLinkColumn4.HeaderText = "4";
            this.dataGridViewLinkColumn4.Name = "dataGridViewLinkColumn4";
            this.dataGridViewLinkColumn4.ReadOnly = true;
            this.dataGridViewLinkColumn4.Width = 66;
            // 
            // dataGridViewLinkColumn5
            // 
            this.dataGridViewLinkColumn5.DataPropertyName = "reportString5";
            this.dataGridViewLinkColumn5.HeaderText = "5";
            this.dataGridViewLinkColumn5.Name = "dataGridViewLinkColumn5";
            this.dataGridViewLinkColumn5.ReadOnly = true;
            this.dataGridViewLinkColumn5.Width = 66;
            // 
            // dataGridViewLinkColumn6
            // 
            this.dataGridViewLinkColumn6.DataPropertyName = "reportString6";
            this.dataGridViewLinkColumn6.HeaderText = "6";
            this.dataGridViewLinkColumn6.Name = "dataGridViewLinkColumn6";
            this.dataGridViewLinkColumn6.ReadOnly = true;
            this.dataGridViewLinkColumn6.Width = 66;
            // 
            // dataGridViewLinkColumn7
            // 
            this.dataGridViewLinkColumn7.DataPropertyName = "reportString7";
            this.dataGridViewLinkColumn7.HeaderText = "7";
            this.dataGridViewLinkColumn7.Name = "dataGridViewLinkColumn7";
            this.dataGridViewLinkColumn7.ReadOnly = true;
            this.dataGridViewLinkColumn7.Width = 66;
            // 
            // dataGridViewLinkColumn8
            // 
            this.dataGridViewLinkColumn8.DataPropertyName = "reportString8";
            this.dataGridViewLinkColumn8.HeaderText = "8";
            this.dataGridViewLinkColumn8.Name = "dataGridViewLinkColumn8";
            this.dataGridViewLinkColumn8.ReadOnly = true;
            this.dataGridViewLinkColumn8.Width = 66;
            // 
            // dataGridViewLinkColumn9
            // 
            this.dataGridViewLinkColumn9.DataPropertyName = "reportString9";
            this.dataGridViewLinkColumn9.HeaderText = "9";
            this.dataGridViewLinkColumn9.Name = "dataGridViewLinkColumn9";
            this.dataGridViewLinkColumn9.ReadOnly = true;
            this.dataGridViewLinkColumn9.Width = 66;
            // 
            // dataGridViewLinkColumn10
            // 
            this.dataGridViewLinkColumn10.DataPropertyName = "reportString10";
            this.dataGridViewLinkColumn10.HeaderText = "10";
            this.dataGridViewLinkColumn10.Name = "dataGridViewLinkColumn10";
            this.dataGridViewLinkColumn10.ReadOnly = true;
            this.dataGridViewLinkColumn10.Width = 66;
            // 
            // archive_id
            // 
            this.archive_id.DataPropertyName = "id";
            this.archive_id.HeaderText = "id";
            this.archive_id.Name = "archive_id";
            this.archive_id.ReadOnly = true;
            this.archive_id.Visible = false;
            this.archive_id.Width = 40;
            // 
            // changeArchiveButton
            // 
            this.changeArchiveButton.Location = new System.Drawing.Point(6, 3);
            this.changeArchiveButton.Name = "changeArchiveButton";
            this.changeArchiveButton.Size = new System.Drawing.Size(204, 25);
            this.changeArchiveButton.TabIndex = 0;
            this.changeArchiveButton.Text = "Изменить запись";
            this.changeArchiveButton.UseVisualStyleBackColor = true;
            this.changeArchiveButton.Click += new System.EventHandler(this.changeArchiveButton_Click);
            // 
            // repairButton
            // 
            this.repairButton.Location = new System.Drawing.Point(6, 32);
            this.repairButton.Name = "repairButton";
            this.repairButton.Size = new System.Drawing.Size(204, 25);
            this.repairButton.TabIndex = 1;
            this.repairButton.Text = "Извлечь из архива";
            this.repairButton.UseVisualStyleBackColor = true;
            this.repairButton.Click += new System.EventHandler(this.repairButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(6, 61);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(204, 25);
            this.deleteButton.TabIndex = 2;
            this.deleteButton.Text = "Удалить запись";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // printArchiveButton
            // 
            this.printArchiveButton.Location = new System.Drawing.Point(6, 90);
            this.printArchiveButton.Name = "printArchiveButton";
            this.printArchiveButton.Size = new System.Drawing.Size(204, 25);
            this.printArchiveButton.TabIndex = 3;
            this.printArchiveButton.Text = "Печать";
            this.printArchiveButton.UseVisualStyleBackColor = true;
            this.printArchiveButton.Click += new System.EventHandler(this.printArchiveButton_Click);
            // 
            // fillArchive
            // 
            this.fillArchive.Location = new System.Drawing.Point(6, 119);
            this.fillArchive.Name = "fillArchive";
            this.fillArchive.Size = new System.Drawing.Size(204, 25);
            this.fillArchive.TabIndex = 4;
            this.fillArchive.Text = "Объединить ответы";
            this.fillArchive.UseVisualStyleBackColor = true;
            this.fillArchive.Click += new System.EventHandler(this.fillArchive_Click);
            // 
            // exportArchiveButton
            // 
            this.exportArchiveButton.Location = new System.Drawing.Point(6, 148);
            this.exportArchiveButton.Name = "exportArchiveButton";
            this.exportArchiveButton.Size = new System.Drawing.Size(204, 25);
            this.exportArchiveButton.TabIndex = 5;
            this.exportArchiveButton.Text = "Экспорт записей";
            this.exportArchiveButton.UseVisualStyleBackColor = true;
            this.exportArchiveButton.Click += new System.EventHandler(this.exportArchiveButton_Click);
            // 
            // helpButton
            // 
            this.helpButton.Location = new System.Drawing.Point(1224, 0);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(26, 21);
            this.helpButton.TabIndex = 0;
            this.helpButton.Text = "?";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(1094, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 21);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // helpContextMenu
            // 
            this.helpContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.оПрограммеToolStripMenuItem,
            this.условныеОбозначенияToolStripMenuItem,
            this.классификацияToolStripMenuItem,
            this.инструкцияToolStripMenuItem});
            this.helpContextMenu.Name = "helpContextMenu";
            this.helpContextMenu.Size = new System.Drawing.Size(199, 92);
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.оПрограммеToolStripMenuItem.Text = "О программе";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click_1);
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // условныеОбозначенияToolStripMenuItem
            // 
            this.условныеОбозначенияToolStripMenuItem.Name = "условныеОбозначенияToolStripMenuItem";
            this.условныеОбозначенияToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.условныеОбозначенияToolStripMenuItem.Text = "Условные обозначения";
            this.условныеОбозначенияToolStripMenuItem.Click += new System.EventHandler(this.условныеОбозначенияToolStripMenuItem_Click);
            // 
            // классификацияToolStripMenuItem
            // 
            this.классификацияToolStripMenuItem.Name = "классификацияToolStripMenuItem";
            this.классификацияToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.классификацияToolStripMenuItem.Text = "Классификация";
            this.классификацияToolStripMenuItem.Click += new System.EventHandler(this.классификацияToolStripMenuItem_Click);
            // 
            // инструкцияToolStripMenuItem
            // 
            this.инструкцияToolStripMenuItem.Name = "инструкцияToolStripMenuItem";
            this.инструкцияToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.инструкцияToolStripMenuItem.Text = "Инструкция";
            this.инструкцияToolStripMenuItem.Click += new System.EventHandler(this.инструкцияToolStripMenuItem_Click);
            // 
            // bsEmploees
            // 
            this.bsEmploees.DataMember = "Emploees";
            this.bsEmploees.DataSource = this.solnelioDB;
            this.bsEmploees.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.bsEmploees_BindingComplete);
            // 
            // bsActiveEmploees
            // 
            this.bsActiveEmploees.DataMember = "Emploees";
            this.bsActiveEmploees.DataSource = this.solnelioDB;
            this.bsActiveEmploees.Filter = "isArchive=False";
            this.bsActiveEmploees.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsActiveEmploees_ListChanged);
            // 
            // bsResearching
            // 
            this.bsResearching.DataMember = "Emploees";
            this.bsResearching.DataSource = this.solnelioDB;
            this.bsResearching.Filter = "isResearching=True AND isArchive=False";
            this.bsResearching.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsResearching_ListChanged);
            // 
            // bsProcessing
            // 
            this.bsProcessing.DataMember = "Emploees";
            this.bsProcessing.DataSource = this.solnelioDB;
            this.bsProcessing.Filter = "isProcessing=True AND isArchive=False";
            this.bsProcessing.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsProcessing_ListChanged);
            // 
            // bsArchive
            // 
            this.bsArchive.DataMember = "Emploees";
            this.bsArchive.DataSource = this.solnelioDB;
            this.bsArchive.Filter = "isArchive=True";
            this.bsArchive.ListChanged += new System.ComponentModel.ListChangedEventHandler(this.bsArchive_ListChanged);
            // 
            // bsDolzhnost
            // 
            this.bsDolzhnost.DataMember = "Dolzhnost";
            this.bsDolzhnost.DataSource = this.solnelioDB;
            // 
            // bsDepartment
            // 
            this.bsDepartment.DataMember = "Department";
            this.bsDepartment.DataSource = this.solnelioDB;
            // 
            // bsOperator
            // 
            this.bsOperator.DataMember = "Operator";
            this.bsOperator.DataSource = this.solnelioDB;
            // 
            // answersPlusTimer
            // 
            this.answersPlusTimer.Interval = 200;
            this.answersPlusTimer.Tick += new System.EventHandler(this.answersPlusTimer_Tick);
            // 
            // answersPlusTimerArchive
            // 
            this.answersPlusTimerArchive.Interval = 200;
            this.answersPlusTimerArchive.Tick += new System.EventHandler(this.answersPlusTimerArchive_Tick);
            // 
            // loadTimer
            // 
            this.loadTimer.Interval = 100;
            this.loadTimer.Tick += new System.EventHandler(this.loadTimer_Tick);
            // 
            // processingSelChangeTimer
            // 
            this.processingSelChangeTimer.Interval = 50;
            this.processingSelChangeTimer.Tick += new System.EventHandler(this.processingSelChangeTimer_Tick);
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // printDialog
            // 
            this.printDialog.AllowCurrentPage = true;
            this.printDialog.AllowSomePages = true;
            this.printDialog.Document = this.printDocument;
            this.printDialog.UseEXDialog = true;
            // 
            // exportFileDialog
            // 
            this.exportFileDialog.Title = "Экспорт записей";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 700);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.tabControl1);
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VeldeTo";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.MainForm_Layout);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel1.PerformLayout();
            this.splitContainer8.Panel2.ResumeLayout(false);
            this.splitContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainDataGridView)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            this.splitContainer7.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.researchingDataGridView)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel1.PerformLayout();
            this.splitContainer9.Panel2.ResumeLayout(false);
            this.splitContainer9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processingDataGridView)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel1.PerformLayout();
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.archiveDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.helpContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsEmploees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsActiveEmploees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResearching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProcessing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDolzhnost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOperator)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox searchFIOMainTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Button stayButton;
        private System.Windows.Forms.Button showButton;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button agrShowButton;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button importButton;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button fillButton;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button agregationButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button clientSettingsButton;
        private System.Windows.Forms.Button createClientModuleButton;
        private System.Windows.Forms.Button SendedButton;
        private System.Windows.Forms.Button GetModuleButton;
        private System.Windows.Forms.Button cancelResearchButton;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.DataGridView researchingDataGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox searchFIOProcessingTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button showReportButton;
        private System.Windows.Forms.Button finishProcessingButton;
        private System.Windows.Forms.Button toArchiveButton;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.DataGridView processingDataGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox searchFIOArchiveTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn1;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn2;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn3;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn4;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn5;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn6;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn7;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn8;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn9;
        private System.Windows.Forms.DataGridViewLinkColumn dataGridViewLinkColumn10;
        private System.Windows.Forms.Button changeArchiveButton;
        private System.Windows.Forms.Button repairButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Button printArchiveButton;
        private System.Windows.Forms.Button fillArchive;
        private System.Windows.Forms.Button exportArchiveButton;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        public System.Windows.Forms.ContextMenuStrip helpContextMenu;
        private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem условныеОбозначенияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem классификацияToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem инструкцияToolStripMenuItem;
        private System.Windows.Forms.BindingSource bsResearching;
        private System.Windows.Forms.BindingSource bsProcessing;
        private System.Windows.Forms.BindingSource bsDolzhnost;
        private System.Windows.Forms.BindingSource bsDepartment;
        private System.Windows.Forms.BindingSource bsOperator;
        private System.Windows.Forms.Timer loadTimer;
        private System.Windows.Forms.Timer processingSelChangeTimer;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.SaveFileDialog exportFileDialog;
    }
}
