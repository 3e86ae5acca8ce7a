/*
 * Lists the organization's mailboxes through a PowerShell pipeline, keeps the three custom
 * parameters P1 to P3 in the registry as the user types, opens the template editor, and sets
 * automatic replies for the checked mailboxes. Every PowerShell step follows one pattern: commands
 * are added to the shared pipeline, then InvokePS runs them, gathers their errors and empties the
 * pipeline for the next step. Setting replies reuses an unshown FormTemplates as a variable
 * filler: selecting a mailbox in it makes ReplaceVar fill that mailbox's values into the template
 * texts read from the registry.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Management.Automation;
using System.Windows.Forms;

namespace GroupOOF
{
    public partial class Form1 : Form
    {

        #region Variables
        /// <summary>
        /// Shared by every PowerShell step: commands queue on it until InvokePS runs and clears
        /// them, so each AddCommand chain must be invoked before the next one is built.
        /// </summary>
        private PowerShell powerShell;
        #endregion

        #region Initialization
        public Form1(PowerShell ps)
        {
            InitializeComponent();

            powerShell = ps;
            // Starts on the first template, so a Set OOF click without a choice reads the
            // Template1 values.
            this.comboBoxTemplate.SelectedIndex = 0;
        }
        #endregion

        #region FormLoad
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = Program.sAppName;

            // ReadReg gives an empty string for a missing value; a changed Text raises
            // textBoxP_TextChanged, which only writes the read value back.
            this.textBoxP1.Text = Program.ReadReg("P1");
            this.textBoxP2.Text = Program.ReadReg("P2");
            this.textBoxP3.Text = Program.ReadReg("P3");

            string sErr = string.Empty;

            // Only errors matter here: the result is dropped, and if the snap-in fails to load,
            // Get-Mailbox fails too and both messages are collected.
            powerShell.AddCommand("Add-PSSnapin").AddParameter("Name", "Microsoft.Exchange.Management.PowerShell.SnapIn");
            InvokePS(ref sErr);

            powerShell.AddCommand("Get-Mailbox");
            // After a terminating failure InvokePS returns an empty collection, so the list stays
            // empty and the window still opens, showing the error.
            foreach (PSObject mbx in InvokePS(ref sErr))
            {
                // Items take the form "Display Name <address>", which FormTemplates reads back to
                // fill the mailbox variables.
                this.checkedListBoxMailBoxes.Items.Add(mbx.Properties["DisplayName"].Value + " <" + mbx.Properties["PrimarySmtpAddress"].Value + ">");
            }

            this.textBoxErr.Text = sErr;
        }
        #endregion

        #region PowerShell
        /// <summary>
        /// Terminating failures add their exception message and non-terminating ones add each error
        /// record, one per line; the text is appended to sErr so a caller can collect several runs,
        /// and an empty collection is returned when Invoke throws.
        /// </summary>
        private Collection<PSObject> InvokePS(ref string sErr)
        {
            Collection<PSObject> res = new Collection<PSObject>();

            try
            {
                res = powerShell.Invoke();
            }
            catch (Exception ex)
            {
                sErr += ex.Message + Environment.NewLine;
            }

            foreach (ErrorRecord er in powerShell.Streams.Error)
            {
                sErr += er.ToString() + Environment.NewLine;
            }

            // Without both clears the next call would rerun these commands and report these errors
            // again.
            powerShell.Commands.Clear();
            powerShell.Streams.Error.Clear();

            return res;
        }
        #endregion

        #region Templates
        private void buttonTemplates_Click(object sender, EventArgs e)
        {
            // All items, not only the checked ones, so the editor can preview any mailbox.
            object[] itms = new object[this.checkedListBoxMailBoxes.Items.Count];
            this.checkedListBoxMailBoxes.Items.CopyTo(itms, 0);

            using (FormTemplates ft = new FormTemplates(itms))
            {
                ft.ShowDialog(this);
            }
        }
        #endregion

        #region TextBoxPs
        private void textBoxP_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = sender as TextBox;
            // The registry name comes from the control name: "textBoxP2" gives "P2".
            string sName = tb.Name.Replace("textBox", string.Empty);

            // An emptied box deletes the value rather than storing an empty string, so ExistValReg
            // then reports false.
            if (string.IsNullOrEmpty(tb.Text))
            {
                Program.DeleteReg(sName);
            }
            else
            {
                Program.WriteReg(sName, tb.Text);
            }
        }
        #endregion

        #region SetOOF
        private void buttonSetOOF_Click(object sender, EventArgs e)
        {
            object[] itms = new object[this.checkedListBoxMailBoxes.CheckedItems.Count];
            this.checkedListBoxMailBoxes.CheckedItems.CopyTo(itms, 0);

            this.textBoxErr.ForeColor = Color.Red;

            if (itms.Length == 0)
            {
                this.textBoxErr.Text = "No mailbox checked.";
                return;
            }

            // Combo index 1 (shown as T2) gives "Template2", which reads Template2Inside and
            // Template2Outside.
            string sTemplate = "Template" + (this.comboBoxTemplate.SelectedIndex + 1).ToString();
            string sState = this.checkBoxEnabled.Checked ? "Enabled" : "Disabled";
            string sErr = string.Empty;
            int iSet = 0;

            // The mailbox's variables are filled in by the Templates screen's own rules.
            using (FormTemplates ft = new FormTemplates(itms))
            {
                // Setting the selection first makes every ReplaceVar call below use mailbox i's
                // address and names.
                for (int i = 0; i < itms.Length; i++)
                {
                    ft.comboBoxMailBoxes.SelectedIndex = i;
                    // A separate error string per mailbox lets each success be counted while the
                    // loop goes on past failures.
                    string sMailboxErr = string.Empty;

                    powerShell.AddCommand("Set-MailboxAutoReplyConfiguration")
                        .AddParameter("Identity", ft.ReplaceVar("%%Email%%"))
                        .AddParameter("AutoReplyState", sState)
                        .AddParameter("InternalMessage", ft.ReplaceVar(Program.ReadReg(sTemplate + "Inside")))
                        .AddParameter("ExternalMessage", ft.ReplaceVar(Program.ReadReg(sTemplate + "Outside")));
                    InvokePS(ref sMailboxErr);

                    if (sMailboxErr.Length == 0)
                    {
                        iSet++;
                    }
                    sErr += sMailboxErr;
                }
            }

            // Green only when no mailbox failed; otherwise the errors come before the summary,
            // such as two of three set giving "for 2 of 3 mailboxes." in red.
            if (sErr.Length == 0)
            {
                this.textBoxErr.ForeColor = Color.Green;
            }
            this.textBoxErr.Text = sErr + "Out-of-office set (" + sState + ", " + this.comboBoxTemplate.Text + ") for " + iSet.ToString() + " of " + itms.Length.ToString() + " mailboxes.";
        }
        #endregion
    }
}
