namespace GroupOOF
{
    partial class FormTemplates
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
            this.components = new System.ComponentModel.Container();
            this.buttonOK = new System.Windows.Forms.Button();
            this.textBoxErr = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxTemplates = new System.Windows.Forms.GroupBox();
            this.radioButtonTemplate4 = new System.Windows.Forms.RadioButton();
            this.radioButtonTemplate3 = new System.Windows.Forms.RadioButton();
            this.radioButtonTemplate2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTemplate1 = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.vScrollBarInside = new System.Windows.Forms.VScrollBar();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxPreviewInside = new System.Windows.Forms.GroupBox();
            this.webBrowserInside = new System.Windows.Forms.WebBrowser();
            this.richTextBoxInside = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.vScrollBarOutside = new System.Windows.Forms.VScrollBar();
            this.groupBoxPreviewOutside = new System.Windows.Forms.GroupBox();
            this.webBrowserOutside = new System.Windows.Forms.WebBrowser();
            this.richTextBoxOutside = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonScrollDown = new System.Windows.Forms.Button();
            this.buttonScrollUp = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxMailBoxes = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBoxTemplates.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBoxPreviewInside.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxPreviewOutside.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(530, 476);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(73, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "Close";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // textBoxErr
            // 
            this.textBoxErr.AutoSize = true;
            this.textBoxErr.ForeColor = System.Drawing.Color.Red;
            this.textBoxErr.Location = new System.Drawing.Point(32, 109);
            this.textBoxErr.Name = "textBoxErr";
            this.textBoxErr.Size = new System.Drawing.Size(0, 13);
            this.textBoxErr.TabIndex = 6;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripSeparator2,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(259, 214);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem1.Text = "%%Email%%";
            this.toolStripMenuItem1.ToolTipText = "jdoe@contoso.com";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem2.Text = "%%Email.Namepart%%";
            this.toolStripMenuItem2.ToolTipText = "jdoe";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem3.Text = "%%Email.Domainpart%%";
            this.toolStripMenuItem3.ToolTipText = "contoso.com";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem4.Text = "%%DisplayName%%";
            this.toolStripMenuItem4.ToolTipText = "John Doe";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem5.Text = "%%DisplayName.FirstName%%";
            this.toolStripMenuItem5.ToolTipText = "John";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem6.Text = "%%DisplayName.SecondName%%";
            this.toolStripMenuItem6.ToolTipText = "Doe";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem7.Text = "%%P1%%";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem8.Text = "%%P2%%";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(258, 22);
            this.toolStripMenuItem9.Text = "%%P3%%";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem_Click);
            // 
            // groupBoxTemplates
            // 
            this.groupBoxTemplates.Controls.Add(this.radioButtonTemplate4);
            this.groupBoxTemplates.Controls.Add(this.radioButtonTemplate3);
            this.groupBoxTemplates.Controls.Add(this.radioButtonTemplate2);
            this.groupBoxTemplates.Controls.Add(this.radioButtonTemplate1);
            this.groupBoxTemplates.Location = new System.Drawing.Point(9, 0);
            this.groupBoxTemplates.Name = "groupBoxTemplates";
            this.groupBoxTemplates.Size = new System.Drawing.Size(590, 31);
            this.groupBoxTemplates.TabIndex = 63;
            this.groupBoxTemplates.TabStop = false;
            // 
            // radioButtonTemplate4
            // 
            this.radioButtonTemplate4.AutoSize = true;
            this.radioButtonTemplate4.Location = new System.Drawing.Point(513, 9);
            this.radioButtonTemplate4.Name = "radioButtonTemplate4";
            this.radioButtonTemplate4.Size = new System.Drawing.Size(38, 17);
            this.radioButtonTemplate4.TabIndex = 67;
            this.radioButtonTemplate4.Text = "T4";
            this.radioButtonTemplate4.UseVisualStyleBackColor = true;
            this.radioButtonTemplate4.CheckedChanged += new System.EventHandler(this.radioButtonTemplate_CheckedChanged);
            // 
            // radioButtonTemplate3
            // 
            this.radioButtonTemplate3.AutoSize = true;
            this.radioButtonTemplate3.Location = new System.Drawing.Point(344, 9);
            this.radioButtonTemplate3.Name = "radioButtonTemplate3";
            this.radioButtonTemplate3.Size = new System.Drawing.Size(38, 17);
            this.radioButtonTemplate3.TabIndex = 66;
            this.radioButtonTemplate3.Text = "T3";
            this.radioButtonTemplate3.UseVisualStyleBackColor = true;
            this.radioButtonTemplate3.CheckedChanged += new System.EventHandler(this.radioButtonTemplate_CheckedChanged);
            // 
            // radioButtonTemplate2
            // 
            this.radioButtonTemplate2.AutoSize = true;
            this.radioButtonTemplate2.Location = new System.Drawing.Point(175, 9);
            this.radioButtonTemplate2.Name = "radioButtonTemplate2";
            this.radioButtonTemplate2.Size = new System.Drawing.Size(38, 17);
            this.radioButtonTemplate2.TabIndex = 65;
            this.radioButtonTemplate2.Text = "T2";
            this.radioButtonTemplate2.UseVisualStyleBackColor = true;
            this.radioButtonTemplate2.CheckedChanged += new System.EventHandler(this.radioButtonTemplate_CheckedChanged);
            // 
            // radioButtonTemplate1
            // 
            this.radioButtonTemplate1.AutoSize = true;
            this.radioButtonTemplate1.Checked = true;
            this.radioButtonTemplate1.Location = new System.Drawing.Point(6, 9);
            this.radioButtonTemplate1.Name = "radioButtonTemplate1";
            this.radioButtonTemplate1.Size = new System.Drawing.Size(38, 17);
            this.radioButtonTemplate1.TabIndex = 64;
            this.radioButtonTemplate1.TabStop = true;
            this.radioButtonTemplate1.Text = "T1";
            this.radioButtonTemplate1.UseVisualStyleBackColor = true;
            this.radioButtonTemplate1.CheckedChanged += new System.EventHandler(this.radioButtonTemplate_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(9, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(594, 414);
            this.tabControl1.TabIndex = 64;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.vScrollBarInside);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.groupBoxPreviewInside);
            this.tabPage1.Controls.Add(this.richTextBoxInside);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(586, 388);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Inside my organization";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // vScrollBarInside
            // 
            this.vScrollBarInside.Location = new System.Drawing.Point(564, 132);
            this.vScrollBarInside.Maximum = 266;
            this.vScrollBarInside.Name = "vScrollBarInside";
            this.vScrollBarInside.Size = new System.Drawing.Size(16, 253);
            this.vScrollBarInside.TabIndex = 74;
            this.vScrollBarInside.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarInside_Scroll);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(387, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(189, 13);
            this.label3.TabIndex = 66;
            this.label3.Text = "Right-click to insert presetted variables";
            // 
            // groupBoxPreviewInside
            // 
            this.groupBoxPreviewInside.Controls.Add(this.webBrowserInside);
            this.groupBoxPreviewInside.Enabled = false;
            this.groupBoxPreviewInside.Location = new System.Drawing.Point(3, 126);
            this.groupBoxPreviewInside.Name = "groupBoxPreviewInside";
            this.groupBoxPreviewInside.Size = new System.Drawing.Size(562, 260);
            this.groupBoxPreviewInside.TabIndex = 31;
            this.groupBoxPreviewInside.TabStop = false;
            this.groupBoxPreviewInside.Text = "Preview";
            // 
            // webBrowserInside
            // 
            this.webBrowserInside.AllowNavigation = false;
            this.webBrowserInside.AllowWebBrowserDrop = false;
            this.webBrowserInside.Location = new System.Drawing.Point(3, 16);
            this.webBrowserInside.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserInside.Name = "webBrowserInside";
            this.webBrowserInside.ScrollBarsEnabled = false;
            this.webBrowserInside.Size = new System.Drawing.Size(550, 240);
            this.webBrowserInside.TabIndex = 30;
            this.webBrowserInside.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowserInside_DocumentCompleted);
            // 
            // richTextBoxInside
            // 
            this.richTextBoxInside.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBoxInside.Location = new System.Drawing.Point(2, 14);
            this.richTextBoxInside.Name = "richTextBoxInside";
            this.richTextBoxInside.Size = new System.Drawing.Size(580, 110);
            this.richTextBoxInside.TabIndex = 2;
            this.richTextBoxInside.Text = "";
            this.richTextBoxInside.TextChanged += new System.EventHandler(this.textBoxP_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.vScrollBarOutside);
            this.tabPage2.Controls.Add(this.groupBoxPreviewOutside);
            this.tabPage2.Controls.Add(this.richTextBoxOutside);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(586, 388);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Outside my organization";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // vScrollBarOutside
            // 
            this.vScrollBarOutside.Location = new System.Drawing.Point(564, 132);
            this.vScrollBarOutside.Maximum = 266;
            this.vScrollBarOutside.Name = "vScrollBarOutside";
            this.vScrollBarOutside.Size = new System.Drawing.Size(16, 253);
            this.vScrollBarOutside.TabIndex = 75;
            this.vScrollBarOutside.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBarOutside_Scroll);
            // 
            // groupBoxPreviewOutside
            // 
            this.groupBoxPreviewOutside.Controls.Add(this.webBrowserOutside);
            this.groupBoxPreviewOutside.Enabled = false;
            this.groupBoxPreviewOutside.Location = new System.Drawing.Point(3, 126);
            this.groupBoxPreviewOutside.Name = "groupBoxPreviewOutside";
            this.groupBoxPreviewOutside.Size = new System.Drawing.Size(562, 260);
            this.groupBoxPreviewOutside.TabIndex = 30;
            this.groupBoxPreviewOutside.TabStop = false;
            this.groupBoxPreviewOutside.Text = "Preview";
            // 
            // webBrowserOutside
            // 
            this.webBrowserOutside.AllowNavigation = false;
            this.webBrowserOutside.AllowWebBrowserDrop = false;
            this.webBrowserOutside.Location = new System.Drawing.Point(3, 16);
            this.webBrowserOutside.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserOutside.Name = "webBrowserOutside";
            this.webBrowserOutside.ScrollBarsEnabled = false;
            this.webBrowserOutside.Size = new System.Drawing.Size(550, 240);
            this.webBrowserOutside.TabIndex = 29;
            // 
            // richTextBoxOutside
            // 
            this.richTextBoxOutside.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBoxOutside.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBoxOutside.Location = new System.Drawing.Point(2, 14);
            this.richTextBoxOutside.Name = "richTextBoxOutside";
            this.richTextBoxOutside.Size = new System.Drawing.Size(580, 110);
            this.richTextBoxOutside.TabIndex = 1;
            this.richTextBoxOutside.Text = "";
            this.richTextBoxOutside.TextChanged += new System.EventHandler(this.textBoxP_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(387, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "Right-click to insert presetted variables";
            // 
            // buttonScrollDown
            // 
            this.buttonScrollDown.Location = new System.Drawing.Point(92, 476);
            this.buttonScrollDown.Name = "buttonScrollDown";
            this.buttonScrollDown.Size = new System.Drawing.Size(73, 23);
            this.buttonScrollDown.TabIndex = 67;
            this.buttonScrollDown.Text = "Scroll Down";
            this.buttonScrollDown.UseVisualStyleBackColor = true;
            this.buttonScrollDown.Click += new System.EventHandler(this.buttonScrollDown_Click);
            // 
            // buttonScrollUp
            // 
            this.buttonScrollUp.Location = new System.Drawing.Point(13, 476);
            this.buttonScrollUp.Name = "buttonScrollUp";
            this.buttonScrollUp.Size = new System.Drawing.Size(73, 23);
            this.buttonScrollUp.TabIndex = 68;
            this.buttonScrollUp.Text = "Scroll Up";
            this.buttonScrollUp.UseVisualStyleBackColor = true;
            this.buttonScrollUp.Click += new System.EventHandler(this.buttonScrollUp_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 450);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 13);
            this.label4.TabIndex = 71;
            this.label4.Text = "Mailbox to preview:";
            // 
            // comboBoxMailBoxes
            // 
            this.comboBoxMailBoxes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMailBoxes.FormattingEnabled = true;
            this.comboBoxMailBoxes.Location = new System.Drawing.Point(116, 448);
            this.comboBoxMailBoxes.Name = "comboBoxMailBoxes";
            this.comboBoxMailBoxes.Size = new System.Drawing.Size(483, 21);
            this.comboBoxMailBoxes.TabIndex = 72;
            this.comboBoxMailBoxes.SelectedIndexChanged += new System.EventHandler(this.comboBoxMailBoxes_SelectedIndexChanged);
            // 
            // FormTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 505);
            this.Controls.Add(this.buttonScrollUp);
            this.Controls.Add(this.comboBoxMailBoxes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonScrollDown);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBoxTemplates);
            this.Controls.Add(this.textBoxErr);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTemplates";
            this.Load += new System.EventHandler(this.FormTemplates_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBoxTemplates.ResumeLayout(false);
            this.groupBoxTemplates.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBoxPreviewInside.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBoxPreviewOutside.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonOK;
        public System.Windows.Forms.Label textBoxErr;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.GroupBox groupBoxTemplates;
        private System.Windows.Forms.RadioButton radioButtonTemplate4;
        private System.Windows.Forms.RadioButton radioButtonTemplate3;
        private System.Windows.Forms.RadioButton radioButtonTemplate2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBoxPreviewInside;
        private System.Windows.Forms.WebBrowser webBrowserInside;
        internal System.Windows.Forms.RichTextBox richTextBoxInside;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBoxPreviewOutside;
        private System.Windows.Forms.WebBrowser webBrowserOutside;
        internal System.Windows.Forms.RichTextBox richTextBoxOutside;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.Button buttonScrollDown;
        private System.Windows.Forms.Button buttonScrollUp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox comboBoxMailBoxes;
        private System.Windows.Forms.VScrollBar vScrollBarInside;
        private System.Windows.Forms.VScrollBar vScrollBarOutside;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.RadioButton radioButtonTemplate1;
    }
}
