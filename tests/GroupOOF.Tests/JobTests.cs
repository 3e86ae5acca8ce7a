using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GroupOOF.Tests
{
    // One test a job of ../shared/JOBS.md, through Program.Main as a user starts the program.
    public class JobTests
    {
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
                Assert.Equal(new object[] { "John Doe <jdoe@contoso.com>", "Jane Roe <jane.roe@contoso.com>", "Reception <reception@contoso.com>" },
                    Run.Find<CheckedListBox>(f, "checkedListBoxMailBoxes").Items.Cast<object>());
                Assert.Equal(string.Empty, f.textBoxErr.Text);
            });
        }

        [Fact]
        public void EditTemplates_SavesTheTextAndPreviewsItForTheChosenMailbox()
        {
            Run.Main(f =>
            {
                Run.OnIdle<FormTemplates>(ft =>
                {
                    Run.Find<RadioButton>(ft, "radioButtonTemplate2").Checked = true;
                    ft.richTextBoxInside.Text = "Hello %%DisplayName.FirstName%%, mail %%Email%%.";
                    ft.comboBoxMailBoxes.SelectedIndex = 1;

                    Assert.Contains("Hello Jane, mail jane.roe@contoso.com.", Run.Find<WebBrowser>(ft, "webBrowserInside").DocumentText);
                    Assert.Equal("Hello %%DisplayName.FirstName%%, mail %%Email%%.", Program.ReadReg("Template2Inside"));

                    // A right-click on the text, then the menu's %%DisplayName%%.
                    ft.richTextBoxInside.Select(0, 0);
                    Message m = Message.Create(ft.richTextBoxInside.Handle, 0x007B, ft.richTextBoxInside.Handle, new IntPtr(-1));
                    typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ft.richTextBoxInside, new object[] { m });
                    ft.contextMenuStrip1.Items[4].PerformClick();
                    ft.contextMenuStrip1.Close();

                    Assert.Equal("%%DisplayName%%Hello %%DisplayName.FirstName%%, mail %%Email%%.", ft.richTextBoxInside.Text);
                    Assert.StartsWith("Jane RoeHello Jane", Run.Find<WebBrowser>(ft, "webBrowserInside").DocumentText);
                });
                Run.Find<Button>(f, "buttonTemplates").PerformClick();
            });
        }
    }
}
