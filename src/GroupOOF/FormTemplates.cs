/*
 * Edits four pairs of message templates, one text for inside and one for outside the organization,
 * stored through Program.ReadReg and Program.WriteReg, with a live HTML preview of each. The radio
 * buttons choose which pair is loaded, and every text edit re-renders the preview and writes both
 * texts back under the chosen template's keys. Right-click menu items insert %%...%% variables
 * whose tooltips hold sample values; ReplaceVar puts those values into the preview, and the
 * mailbox list changes them. The realClick flag is shared by all handlers: it is cleared while
 * code changes controls, so the events those changes raise return at once, and it must be set back
 * to true afterward.
 */
using System;
using System.Windows.Forms;

namespace GroupOOF
{
    public partial class FormTemplates : Form
    {

        #region Variables
        /// <summary>
        /// Re-entrancy guard; it is false during InitializeComponent, so the CheckedChanged raised
        /// by radioButtonTemplate1.Checked = true does nothing until the constructor is ready.
        /// </summary>
        private bool realClick = false;
        string sIdentity = string.Empty;
        #endregion

        #region Initialization
        public FormTemplates(object[] itms)
        {
            InitializeComponent();

            if (itms != null)
            {
                this.comboBoxMailBoxes.Items.AddRange(itms);
            }

            // Gives each browser a document, so that Document is non-null when
            // textBoxP_TextChanged later writes into it.
            webBrowserInside.DocumentText = richTextBoxInside.Text;
            webBrowserOutside.DocumentText = richTextBoxOutside.Text;

            RefreshCustomParameters();

            // Only after realClick is true does the radio handler run; it loads template 1's texts
            // and renders both previews.
            realClick = true;
            radioButtonTemplate_CheckedChanged(null, null);

            // A null sender makes textBoxP_TextChanged fall back to the inside box.
            textBoxP_TextChanged(null, null);
        }

        /// <summary>
        /// Sets menu items 9, 8 and 7 to the stored values of P3, P2 and P1 and removes any whose
        /// value is empty. A removed item cannot be found by name again, so it stays gone for the
        /// life of the form.
        /// </summary>
        private void RefreshCustomParameters()
        {
            for (int i = 3; i > 0; i--)
            {
                string tp = "P" + i.ToString();
                ToolStripItem tii = null;

                try
                {
                    // Maps P1..P3 to the designer names toolStripMenuItem7..9 (i + 6).
                    tii = this.contextMenuStrip1.Items["toolStripMenuItem" + (i + 6)];
                }
                catch { }

                if(tii != null)
                {
                    tii.Text = Program.ReadReg(tp);

                    if (string.IsNullOrEmpty(tii.Text))
                    {
                        contextMenuStrip1.Items.Remove(tii);
                    }
                    else
                    {
                        // ReplaceVar also walks this same item, replacing its text with its
                        // tooltip; setting the tooltip to the text first makes that step leave the
                        // value unchanged.
                        tii.ToolTipText = tii.Text;
                        // The tooltip becomes the value with every other variable's sample
                        // substituted, so a parameter may itself contain %%Email%% and the like.
                        tii.ToolTipText  = this.ReplaceVar(tii.Text);
                    }
                }
            }
        }
        #endregion

        #region OK
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region FormLoad
        private void FormTemplates_Load(object sender, EventArgs e)
        {
            this.Text = Program.sAppName + " - Templates";
        }
        #endregion

        #region Inputs
        /// <summary>
        /// Saves both boxes under the checked template's keys; it runs only when realClick is true,
        /// so it does nothing during loads.
        /// </summary>
        private void InputControls_OnChange(object sender, EventArgs e)
        {
            if (realClick)
            {
                realClick = false;

                // Blanking a lone newline raises TextChanged again, which is ignored because
                // realClick is false here.
                if(this.richTextBoxInside.Text == "\n")
                {
                    this.richTextBoxInside.Text = string.Empty;
                }

                if (this.richTextBoxOutside.Text == "\n")
                {
                    this.richTextBoxOutside.Text = string.Empty;
                }

                if (this.radioButtonTemplate1.Checked)
                {
                    Program.WriteReg("Template1Inside", this.richTextBoxInside.Text);
                    Program.WriteReg("Template1Outside", this.richTextBoxOutside.Text);
                }
                else if (this.radioButtonTemplate2.Checked)
                {
                    Program.WriteReg("Template2Inside", this.richTextBoxInside.Text);
                    Program.WriteReg("Template2Outside", this.richTextBoxOutside.Text);
                }
                else if (this.radioButtonTemplate3.Checked)
                {
                    Program.WriteReg("Template3Inside", this.richTextBoxInside.Text);
                    Program.WriteReg("Template3Outside", this.richTextBoxOutside.Text);
                }
                else if (this.radioButtonTemplate4.Checked)
                {
                    Program.WriteReg("Template4Inside", this.richTextBoxInside.Text);
                    Program.WriteReg("Template4Outside", this.richTextBoxOutside.Text);
                }

                realClick = true;
            }
        }
        #endregion

        #region ContextMenu
        /// <summary>
        /// Copies the item's text to the clipboard and pastes it as plain text at the caret of the
        /// box the menu was opened on. The clipboard's earlier contents are replaced.
        /// </summary>
        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem mm = sender as ToolStripItem;
            if (mm != null)
            {
                ContextMenuStrip owner = mm.Owner as ContextMenuStrip;
                if (owner != null)
                {
                    RichTextBox rtb = null;
                    try
                    {
                        // The menu is also attached to tabControl1; when it is opened there,
                        // SourceControl is not a RichTextBox and nothing is inserted.
                        rtb = owner.SourceControl as RichTextBox;
                    }
                    catch { }

                    if (rtb != null)
                    {
                        Clipboard.SetDataObject(mm.Text.Trim());
                        DataFormats.Format fmt = DataFormats.GetFormat(DataFormats.Text);
                        rtb.Paste(fmt);
                    }
                }
            }
        }
        #endregion

        #region TextBoxPs
        /// <summary>
        /// Renders the sender's text, with variables replaced, into the browser whose name ends the
        /// same way, then saves both templates.
        /// </summary>
        private void textBoxP_TextChanged(object sender, EventArgs e)
        {
            if (realClick)
            {
                realClick = false;

                RichTextBox rtb = null;

                try
                {
                    rtb = sender as RichTextBox;
                }
                catch { }

                if (rtb == null)
                {
                    rtb = this.richTextBoxInside;
                }

                if (rtb != null)
                {
                    string tmpPre = this.ReplaceVar(rtb.Text);

                    if (rtb.Name.EndsWith("Inside"))
                    {
                        // Resetting DocumentText and calling OpenNew clears the old page, so Write
                        // starts on an empty document.
                        this.webBrowserInside.DocumentText = string.Empty;
                        this.webBrowserInside.Document.OpenNew(false);
                        this.webBrowserInside.Document.Write(tmpPre);
                        this.webBrowserInside.Refresh();
                    }
                    else
                    {
                        this.webBrowserOutside.DocumentText = string.Empty;
                        this.webBrowserOutside.Document.OpenNew(false);
                        this.webBrowserOutside.Document.Write(tmpPre);
                        this.webBrowserOutside.Refresh();
                    }

                    // Must be restored before calling InputControls_OnChange, which checks the
                    // same flag.
                    realClick = true;

                    InputControls_OnChange(null, null);
                }
            }
        }
        #endregion

        /// <summary>
        /// Resets both scroll bars and re-renders only the box on the tab that was just selected.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.vScrollBarInside.Value = 0;
            this.vScrollBarOutside.Value = 0;

            switch ((sender as TabControl).SelectedIndex)
            {
                case 0:
                    this.textBoxP_TextChanged(richTextBoxInside, null);
                    break;
                case 1:
                    this.textBoxP_TextChanged(richTextBoxOutside, null);
                    break;
            }
        }

        /// <summary>
        /// Raised both for the button being unchecked and for the one being checked; each call
        /// reads whichever button is checked now.
        /// </summary>
        private void radioButtonTemplate_CheckedChanged(object sender, EventArgs e)
        {
            if (realClick)
            {
                this.vScrollBarInside.Value = 0;
                this.vScrollBarOutside.Value = 0;

                // Without this, setting the inside text would raise TextChanged and save the newly
                // loaded inside text with the not-yet-replaced outside text under the new
                // template, overwriting its stored outside text.
                realClick = false;

                if (this.radioButtonTemplate1.Checked)
                {
                    this.richTextBoxInside.Text = Program.ReadReg("Template1Inside");
                    this.richTextBoxOutside.Text = Program.ReadReg("Template1Outside");
                }
                else if (this.radioButtonTemplate2.Checked)
                {
                    this.richTextBoxInside.Text = Program.ReadReg("Template2Inside");
                    this.richTextBoxOutside.Text = Program.ReadReg("Template2Outside");
                }
                else if (this.radioButtonTemplate3.Checked)
                {
                    this.richTextBoxInside.Text = Program.ReadReg("Template3Inside");
                    this.richTextBoxOutside.Text = Program.ReadReg("Template3Outside");
                }
                else if (this.radioButtonTemplate4.Checked)
                {
                    this.richTextBoxInside.Text = Program.ReadReg("Template4Inside");
                    this.richTextBoxOutside.Text = Program.ReadReg("Template4Outside");
                }

                realClick = true;
                this.textBoxP_TextChanged(richTextBoxInside, null);
                this.textBoxP_TextChanged(richTextBoxOutside, null);
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Replaces each menu item's text with its tooltip, in menu order. With no mailbox chosen,
        /// "Hi %%DisplayName.FirstName%%" becomes "Hi John".
        /// </summary>
        internal string ReplaceVar(string s)
        {
            string sRet = s;

            // Up to 12 indices are tried; indexes beyond the current count throw and are caught,
            // so the loop copes with items removed by RefreshCustomParameters.
            for (int i = 0; i < 12; i++)
            {
                ToolStripItem tii = null;

                try
                {
                    tii = contextMenuStrip1.Items[i];
                }
                catch { }

                if (tii != null)
                {
                    // Items with empty text are skipped.
                    if (!string.IsNullOrEmpty(tii.Text))
                    {
                        if (tii.ToolTipText == null)
                        {
                            tii.ToolTipText = string.Empty;
                        }

                        sRet = Program.ReplaceEx(sRet, tii.Text, tii.ToolTipText);
                    }
                }
            }
            return sRet;
        }

        /// <summary>
        /// This handler is wired only to the inside browser, yet it sets the range of both scroll
        /// bars from each document window's height.
        /// </summary>
        private void webBrowserInside_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            this.vScrollBarInside.Maximum = this.webBrowserInside.Document.Window.Size.Height;
            this.vScrollBarOutside.Maximum = this.webBrowserOutside.Document.Window.Size.Height;
        }

        #region ScrollingPreview
        private void buttonScrollUp_Click(object sender, EventArgs e)
        {
            this.webBrowserInside.Document.Window.ScrollTo(0, 0);
            this.webBrowserOutside.Document.Window.ScrollTo(0, 0);
        }

        private void buttonScrollDown_Click(object sender, EventArgs e)
        {
            // Scrolling to the window's own height moves as far down as the browser allows.
            this.webBrowserInside.Document.Window.ScrollTo(0, webBrowserInside.Document.Window.Size.Height);
            this.webBrowserOutside.Document.Window.ScrollTo(0, webBrowserOutside.Document.Window.Size.Height);
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Sets the sample values of the built-in variables from the selected mailbox, then
        /// refreshes the parameter tooltips and the inside preview.
        /// </summary>
        private void comboBoxMailBoxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            

            string sMailBox = this.comboBoxMailBoxes.Text;

            if(string.IsNullOrEmpty(sMailBox))
            {
                // Fixed indices 0-2 and 4-6 address the email and name items; index 3 is the
                // separator.
                this.contextMenuStrip1.Items[0].ToolTipText = "jdoe@contoso.com";
                this.contextMenuStrip1.Items[1].ToolTipText = "jdoe";
                this.contextMenuStrip1.Items[2].ToolTipText = "contoso.com";

                this.contextMenuStrip1.Items[4].ToolTipText = "John Doe";
                this.contextMenuStrip1.Items[5].ToolTipText = "John";
                this.contextMenuStrip1.Items[6].ToolTipText = "Doe";
            }
            else
            {
                sMailBox = sMailBox.Trim();
                int ia = sMailBox.LastIndexOf("<");

                if (ia > -1)
                {
                    //Set the email address
                    string sEmail = sMailBox.Substring((ia + 1)).Replace(">", "").Trim();
                    sMailBox = sMailBox.Substring(0, ia).Trim();

                    this.contextMenuStrip1.Items[0].ToolTipText = sEmail;

                    // User and Host give "jdoe" and "contoso.com".
                    System.Net.Mail.MailAddress mailAddress = new System.Net.Mail.MailAddress(sEmail);
                    this.contextMenuStrip1.Items[1].ToolTipText = mailAddress.User;
                    this.contextMenuStrip1.Items[2].ToolTipText = mailAddress.Host;

                    //Set the DisplayName
                    this.contextMenuStrip1.Items[4].ToolTipText = sMailBox;

                    string tmps = string.Empty;

                    try
                    {
                        // Split(null) splits on white space; "John Doe" gives "John" first.
                        tmps = sMailBox.Split(null)[0].Trim();
                    }
                    catch { }

                    this.contextMenuStrip1.Items[5].ToolTipText = tmps;

                    tmps = string.Empty;

                    try
                    {
                        // A one-word name has no second part; the exception is caught and the
                        // sample is left empty.
                        tmps = sMailBox.Split(null)[1].Trim();
                    }
                    catch { }

                    this.contextMenuStrip1.Items[6].ToolTipText = tmps;
                }
            }

            // The parameter tooltips embed the email and name samples, so they are rebuilt after
            // those change.
            RefreshCustomParameters();
            textBoxP_TextChanged(null, null);
        }
        #endregion

        #region Scroll
        private void vScrollBarInside_Scroll(object sender, ScrollEventArgs e)
        {
            // The scroll bar's value is used directly as the vertical pixel offset in the preview.
            webBrowserInside.Document.Window.ScrollTo(0, this.vScrollBarInside.Value);
        }

        private void vScrollBarOutside_Scroll(object sender, ScrollEventArgs e)
        {
            webBrowserOutside.Document.Window.ScrollTo(0, this.vScrollBarOutside.Value);
        }
        #endregion
    }
}
