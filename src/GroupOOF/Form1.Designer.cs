namespace GroupOOF
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.checkedListBoxMailBoxes = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxP1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxP2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxP3 = new System.Windows.Forms.TextBox();
            this.buttonTemplates = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxTemplate = new System.Windows.Forms.ComboBox();
            this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
            this.buttonSetOOF = new System.Windows.Forms.Button();
            this.textBoxErr = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Mailboxes:";
            // 
            // checkedListBoxMailBoxes
            // 
            this.checkedListBoxMailBoxes.CheckOnClick = true;
            this.checkedListBoxMailBoxes.FormattingEnabled = true;
            this.checkedListBoxMailBoxes.Location = new System.Drawing.Point(12, 25);
            this.checkedListBoxMailBoxes.Name = "checkedListBoxMailBoxes";
            this.checkedListBoxMailBoxes.Size = new System.Drawing.Size(416, 214);
            this.checkedListBoxMailBoxes.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 251);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "P1:";
            // 
            // textBoxP1
            // 
            this.textBoxP1.Location = new System.Drawing.Point(41, 248);
            this.textBoxP1.Name = "textBoxP1";
            this.textBoxP1.Size = new System.Drawing.Size(387, 20);
            this.textBoxP1.TabIndex = 3;
            this.textBoxP1.TextChanged += new System.EventHandler(this.textBoxP_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 277);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(23, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "P2:";
            // 
            // textBoxP2
            // 
            this.textBoxP2.Location = new System.Drawing.Point(41, 274);
            this.textBoxP2.Name = "textBoxP2";
            this.textBoxP2.Size = new System.Drawing.Size(387, 20);
            this.textBoxP2.TabIndex = 5;
            this.textBoxP2.TextChanged += new System.EventHandler(this.textBoxP_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 303);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "P3:";
            // 
            // textBoxP3
            // 
            this.textBoxP3.Location = new System.Drawing.Point(41, 300);
            this.textBoxP3.Name = "textBoxP3";
            this.textBoxP3.Size = new System.Drawing.Size(387, 20);
            this.textBoxP3.TabIndex = 7;
            this.textBoxP3.TextChanged += new System.EventHandler(this.textBoxP_TextChanged);
            // 
            // buttonTemplates
            // 
            this.buttonTemplates.Location = new System.Drawing.Point(12, 330);
            this.buttonTemplates.Name = "buttonTemplates";
            this.buttonTemplates.Size = new System.Drawing.Size(90, 23);
            this.buttonTemplates.TabIndex = 8;
            this.buttonTemplates.Text = "Templates...";
            this.buttonTemplates.UseVisualStyleBackColor = true;
            this.buttonTemplates.Click += new System.EventHandler(this.buttonTemplates_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 368);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Template:";
            // 
            // comboBoxTemplate
            // 
            this.comboBoxTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTemplate.FormattingEnabled = true;
            this.comboBoxTemplate.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4"});
            this.comboBoxTemplate.Location = new System.Drawing.Point(72, 365);
            this.comboBoxTemplate.Name = "comboBoxTemplate";
            this.comboBoxTemplate.Size = new System.Drawing.Size(60, 21);
            this.comboBoxTemplate.TabIndex = 10;
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.AutoSize = true;
            this.checkBoxEnabled.Checked = true;
            this.checkBoxEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEnabled.Location = new System.Drawing.Point(150, 367);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.Size = new System.Drawing.Size(140, 17);
            this.checkBoxEnabled.TabIndex = 11;
            this.checkBoxEnabled.Text = "Send automatic replies";
            this.checkBoxEnabled.UseVisualStyleBackColor = true;
            // 
            // buttonSetOOF
            // 
            this.buttonSetOOF.Location = new System.Drawing.Point(338, 363);
            this.buttonSetOOF.Name = "buttonSetOOF";
            this.buttonSetOOF.Size = new System.Drawing.Size(90, 23);
            this.buttonSetOOF.TabIndex = 12;
            this.buttonSetOOF.Text = "Set OOF";
            this.buttonSetOOF.UseVisualStyleBackColor = true;
            this.buttonSetOOF.Click += new System.EventHandler(this.buttonSetOOF_Click);
            // 
            // textBoxErr
            // 
            this.textBoxErr.AutoSize = true;
            this.textBoxErr.ForeColor = System.Drawing.Color.Red;
            this.textBoxErr.Location = new System.Drawing.Point(12, 396);
            this.textBoxErr.MaximumSize = new System.Drawing.Size(416, 0);
            this.textBoxErr.Name = "textBoxErr";
            this.textBoxErr.Size = new System.Drawing.Size(0, 13);
            this.textBoxErr.TabIndex = 13;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 460);
            this.Controls.Add(this.textBoxErr);
            this.Controls.Add(this.buttonSetOOF);
            this.Controls.Add(this.checkBoxEnabled);
            this.Controls.Add(this.comboBoxTemplate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonTemplates);
            this.Controls.Add(this.textBoxP3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxP2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxP1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkedListBoxMailBoxes);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox checkedListBoxMailBoxes;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxP1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxP2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxP3;
        private System.Windows.Forms.Button buttonTemplates;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxTemplate;
        private System.Windows.Forms.CheckBox checkBoxEnabled;
        private System.Windows.Forms.Button buttonSetOOF;
        public System.Windows.Forms.Label textBoxErr;
    }
}
