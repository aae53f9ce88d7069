namespace VeldeTo
{
    partial class ClientModuleSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientModuleSettings));
            this.label1 = new System.Windows.Forms.Label();
            this.semanTextBox1 = new System.Windows.Forms.TextBox();
            this.semanTextBox2 = new System.Windows.Forms.TextBox();
            this.semanTextBox3 = new System.Windows.Forms.TextBox();
            this.semanTextBox4 = new System.Windows.Forms.TextBox();
            this.semanTextBox5 = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(376, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Дополнительные понятия для задания \"Семантический дифференциал\"";
            // 
            // semanTextBox1
            // 
            this.semanTextBox1.Location = new System.Drawing.Point(107, 51);
            this.semanTextBox1.Name = "semanTextBox1";
            this.semanTextBox1.Size = new System.Drawing.Size(152, 20);
            this.semanTextBox1.TabIndex = 1;
            // 
            // semanTextBox2
            // 
            this.semanTextBox2.Location = new System.Drawing.Point(107, 77);
            this.semanTextBox2.Name = "semanTextBox2";
            this.semanTextBox2.Size = new System.Drawing.Size(152, 20);
            this.semanTextBox2.TabIndex = 2;
            // 
            // semanTextBox3
            // 
            this.semanTextBox3.Location = new System.Drawing.Point(107, 103);
            this.semanTextBox3.Name = "semanTextBox3";
            this.semanTextBox3.Size = new System.Drawing.Size(152, 20);
            this.semanTextBox3.TabIndex = 3;
            // 
            // semanTextBox4
            // 
            this.semanTextBox4.Location = new System.Drawing.Point(107, 129);
            this.semanTextBox4.Name = "semanTextBox4";
            this.semanTextBox4.Size = new System.Drawing.Size(152, 20);
            this.semanTextBox4.TabIndex = 4;
            // 
            // semanTextBox5
            // 
            this.semanTextBox5.Location = new System.Drawing.Point(107, 155);
            this.semanTextBox5.Name = "semanTextBox5";
            this.semanTextBox5.Size = new System.Drawing.Size(152, 20);
            this.semanTextBox5.TabIndex = 5;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(96, 198);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 6;
            this.okButton.Text = "ОК";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(198, 198);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Отмена";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.MouseLeave += new System.EventHandler(this.cancelButton_MouseLeave);
            this.cancelButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.cancelButton_MouseMove);
            this.cancelButton.MouseEnter += new System.EventHandler(this.cancelButton_MouseEnter);
            // 
            // ClientModuleSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 247);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.semanTextBox5);
            this.Controls.Add(this.semanTextBox4);
            this.Controls.Add(this.semanTextBox3);
            this.Controls.Add(this.semanTextBox2);
            this.Controls.Add(this.semanTextBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClientModuleSettings";
            this.Text = "Настройка клиентского модуля";
            this.Shown += new System.EventHandler(this.ClientModuleSettings_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ClientModuleSettings_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox semanTextBox1;
        public System.Windows.Forms.TextBox semanTextBox2;
        public System.Windows.Forms.TextBox semanTextBox3;
        public System.Windows.Forms.TextBox semanTextBox4;
        public System.Windows.Forms.TextBox semanTextBox5;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
