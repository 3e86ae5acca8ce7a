/*
 * Drives Program.Main through Run, acting on the open windows from Application.Idle handlers, and
 * checks the registry and the mailbox file after the windows close. All tests share one registry
 * key, one mailbox file, one environment variable and the Idle event, so parallel runs are off and
 * each test starts from Run.Reset.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GroupOOF.Tests
{
    // One test a job of ../shared/JOBS.md, through Program.Main as a user starts the program.
    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from a reset registry
        /// and mailbox file.
        /// </summary>
        public JobTests()
        {
            Run.Reset();
        }

        [Fact]
        public void Start_ListsTheOrganizationsMailboxes()
        {
            Run.Main(f =>
            {
                Assert.Equal(Program.sAppName, f.Text);
                // Items appear in file order, each formatted as "name <address>".
                Assert.Equal(new object[] { "John Doe <jdoe@contoso.com>", "Jane Roe <jane.roe@contoso.com>", "Reception <reception@contoso.com>" },
                    Run.Find<CheckedListBox>(f, "checkedListBoxMailBoxes").Items.Cast<object>());
                Assert.Equal(string.Empty, f.textBoxErr.Text);
            });

            // Get-Mailbox fails with a terminating error: the window still opens, with the error.
            Environment.SetEnvironmentVariable("GROUPOOF_MAILBOXES", Run.MailboxFile + ".gone");
            // With the variable aimed at a file that does not exist, the error is shown in place
            // of the list; the next test's Reset points it back.
            Run.Main(f => Assert.StartsWith("Could not find file", f.textBoxErr.Text));
        }

        [Fact]
        public void EditTemplates_SavesTheTextAndPreviewsItForTheChosenMailbox()
        {
            Run.Main(f =>
            {
                // Registered before the click below: the modal loop of ShowDialog goes idle, runs
                // this job on the editor and closes it, and only then does PerformClick return.
                Run.OnIdle<FormTemplates>(ft =>
                {
                    // The second template's radio button makes the edits save under the Template2
                    // names, as checked below.
                    Run.Find<RadioButton>(ft, "radioButtonTemplate2").Checked = true;
                    ft.richTextBoxInside.Text = "Hello %%DisplayName.FirstName%%, mail %%Email%%.";
                    // Selecting the second mailbox makes the preview fill that mailbox's values.
                    ft.comboBoxMailBoxes.SelectedIndex = 1;

                    Assert.Contains("Hello Jane, mail jane.roe@contoso.com.", Run.Find<WebBrowser>(ft, "webBrowserInside").DocumentText);
                    Assert.Equal("Hello %%DisplayName.FirstName%%, mail %%Email%%.", Program.ReadReg("Template2Inside"));

                    // A right-click on the text, then the menu's %%DisplayName%%.
                    ft.richTextBoxInside.Select(0, 0);
                    // With the caret at 0, the menu item inserts its variable at the start of the
                    // text.
                    Message m = Message.Create(ft.richTextBoxInside.Handle, 0x007B, ft.richTextBoxInside.Handle, new IntPtr(-1));
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ft.richTextBoxInside, new object[] { m });
                    // Item 4 is the %%DisplayName%% entry, as the text checked below shows.
                    ft.contextMenuStrip1.Items[4].PerformClick();
                    ft.contextMenuStrip1.Close();

                    Assert.Equal("%%DisplayName%%Hello %%DisplayName.FirstName%%, mail %%Email%%.", ft.richTextBoxInside.Text);
                    // The preview fills both the inserted variable and the first-name variable,
                    // with no space between them.
                    Assert.StartsWith("Jane RoeHello Jane", Run.Find<WebBrowser>(ft, "webBrowserInside").DocumentText);
                });
                Run.Find<Button>(f, "buttonTemplates").PerformClick();
            });
        }

        [Fact]
        public void CustomParameters_SetInForm1_AreInTheTemplatesMenuAndFilledIn()
        {
            Run.Main(f =>
            {
                // Each Text set writes the registry through textBoxP_TextChanged, so the editor
                // sees the values when it opens.
                Run.Find<TextBox>(f, "textBoxP1").Text = "Ask %%DisplayName.FirstName%%";
                Run.Find<TextBox>(f, "textBoxP3").Text = "Call 0100";
                Run.OnIdle<FormTemplates>(ft =>
                {
                    ft.comboBoxMailBoxes.SelectedIndex = 1;
                    ft.richTextBoxInside.Text = "Ask %%DisplayName.FirstName%%. Call 0100";

                    // Custom entries follow the first eight menu items, in P order, with the empty
                    // P2 left out.
                    Assert.Equal(new[] { "Ask %%DisplayName.FirstName%%", "Call 0100" },
                        ft.contextMenuStrip1.Items.Cast<ToolStripItem>().Skip(8).Select(i => i.Text));
                    // The tooltip shows the parameter filled for the selected mailbox.
                    Assert.Equal("Ask Jane", ft.contextMenuStrip1.Items[8].ToolTipText);
                    Assert.Contains("Ask Jane. Call 0100", Run.Find<WebBrowser>(ft, "webBrowserInside").DocumentText);
                });
                Run.Find<Button>(f, "buttonTemplates").PerformClick();
                // Cleared after the dialog closes, so P3 is deleted from the registry, which is
                // checked once Main returns.
                Run.Find<TextBox>(f, "textBoxP3").Text = string.Empty;
            });
            // The values outlive the window, being read straight from the registry.
            Assert.Equal("Ask %%DisplayName.FirstName%%", Program.ReadReg("P1"));
            Assert.False(Program.ExistValReg("P3"));
        }

        [Fact]
        public void SetOOF_GivesEachCheckedMailboxItsOwnTexts()
        {
            // Written before Main so Set OOF finds the template texts in the registry.
            Program.WriteReg("Template2Inside", "%%DisplayName.FirstName%% is away. Call 0100");
            Program.WriteReg("Template2Outside", "Write to %%Email%%.");
            Run.Main(f =>
            {
                Run.Find<TextBox>(f, "textBoxP1").Text = "Call 0100";
                // The first item stays unchecked so it can be shown untouched at the end.
                Run.Find<CheckedListBox>(f, "checkedListBoxMailBoxes").SetItemChecked(1, true);
                Run.Find<CheckedListBox>(f, "checkedListBoxMailBoxes").SetItemChecked(2, true);
                // Index 1 selects Template2, shown as T2 in the summary.
                Run.Find<ComboBox>(f, "comboBoxTemplate").SelectedIndex = 1;
                Run.Find<Button>(f, "buttonSetOOF").PerformClick();

                // No error text comes before the summary, and the color is green, because both
                // mailboxes succeeded.
                Assert.Equal("Out-of-office set (Enabled, T2) for 2 of 2 mailboxes.", f.textBoxErr.Text);
                Assert.Equal(Color.Green, f.textBoxErr.ForeColor);
            });
            Assert.Equal("Enabled", Run.Mailbox("jane.roe@contoso.com", "AutoReplyState"));
            Assert.Equal("Jane is away. Call 0100", Run.Mailbox("jane.roe@contoso.com", "InternalMessage"));
            Assert.Equal("Write to jane.roe@contoso.com.", Run.Mailbox("jane.roe@contoso.com", "ExternalMessage"));
            Assert.Equal("Reception is away. Call 0100", Run.Mailbox("reception@contoso.com", "InternalMessage"));
            Assert.Equal("Write to reception@contoso.com.", Run.Mailbox("reception@contoso.com", "ExternalMessage"));
            // An unchecked mailbox keeps its empty message.
            Assert.Equal(string.Empty, Run.Mailbox("jdoe@contoso.com", "InternalMessage"));
        }

        [Fact]
        public void SetOOF_ReportsNoMailboxCheckedAndEachPowerShellError()
        {
            Run.Main(f =>
            {
                Run.Find<Button>(f, "buttonSetOOF").PerformClick();
                Assert.Equal("No mailbox checked.", f.textBoxErr.Text);

                // Jane's mailbox is gone since the list was read; John's replies are on.
                XDocument doc = XDocument.Load(Run.MailboxFile);
                // The list was read at startup, so it still shows three items while the call for
                // this mailbox now fails.
                doc.Root.Elements().First(m => (string)m.Attribute("DisplayName") == "Jane Roe").Remove();
                doc.Root.Elements().First().SetAttributeValue("AutoReplyState", "Enabled");
                doc.Save(Run.MailboxFile);

                for (int i = 0; i < 3; i++)
                {
                    Run.Find<CheckedListBox>(f, "checkedListBoxMailBoxes").SetItemChecked(i, true);
                }
                // Unchecked sends "Disabled", overriding the Enabled state set on the first
                // mailbox.
                Run.Find<CheckBox>(f, "checkBoxEnabled").Checked = false;
                Run.Find<Button>(f, "buttonSetOOF").PerformClick();

                Assert.Equal(Color.Red, f.textBoxErr.ForeColor);
                // One failure puts its message before the summary and keeps the color red.
                Assert.StartsWith("The operation couldn't be performed because object 'jane.roe@contoso.com' couldn't be found.", f.textBoxErr.Text);
                Assert.EndsWith("Out-of-office set (Disabled, T1) for 2 of 3 mailboxes.", f.textBoxErr.Text);

                // Exchange can't be reached: each Set-... fails with a terminating error, and the next click runs alone.
                File.Delete(Run.MailboxFile);
                // Every call throws, InvokePS catches each one, and no mailbox counts as set.
                Run.Find<Button>(f, "buttonSetOOF").PerformClick();
                Assert.StartsWith("Could not find file", f.textBoxErr.Text);
                Assert.EndsWith("Out-of-office set (Disabled, T1) for 0 of 3 mailboxes.", f.textBoxErr.Text);
                // The next click reports only its own single error, which shows the failed
                // commands and errors were cleared before it.
                doc.Save(Run.MailboxFile);
                Run.Find<Button>(f, "buttonSetOOF").PerformClick();
                Assert.Equal("The operation couldn't be performed because object 'jane.roe@contoso.com' couldn't be found." + Environment.NewLine
                    + "Out-of-office set (Disabled, T1) for 2 of 3 mailboxes.", f.textBoxErr.Text);
            });
            Assert.Equal("Disabled", Run.Mailbox("jdoe@contoso.com", "AutoReplyState"));
            Assert.Equal("Disabled", Run.Mailbox("reception@contoso.com", "AutoReplyState"));
        }
    }
}
