/*
 * Checks the helpers the jobs depend on: case-insensitive replacement, the registry value calls,
 * and how FormTemplates fills mailbox variables.
 */
using Xunit;

namespace GroupOOF.Tests
{
    // The rules the jobs rest on.
    public class RuleTests
    {
        public RuleTests()
        {
            Run.Reset();
        }

        [Fact]
        public void ReplaceEx_ReplacesEveryMatchIgnoringCase()
        {
            // Every match is replaced, whatever its case.
            Assert.Equal("Hi Jane-Jane, Jane!", Program.ReplaceEx("Hi %%name%%-%%NAME%%, %%Name%%!", "%%Name%%", "Jane"));
            // A null replacement removes the match.
            Assert.Equal("a", Program.ReplaceEx("a%%X%%", "%%x%%", null));
            // An empty pattern leaves the text unchanged, and a null text gives an empty string.
            Assert.Equal("text", Program.ReplaceEx("text", string.Empty, "x"));
            Assert.Equal(string.Empty, Program.ReplaceEx(null, "x", "y"));
        }

        [Fact]
        public void RegistryHelpers_WriteReadFindAndDeleteAValue()
        {
            Assert.Equal(string.Empty, Program.ReadReg("P1"));
            Assert.False(Program.ExistValReg("P1"));
            Assert.False(Program.DeleteReg("P1"));

            Assert.True(Program.WriteReg("P1", "Call 0100"));
            // Lookup ignores the case of the value name.
            Assert.True(Program.ExistValReg("p1"));
            Assert.Equal("Call 0100", Program.ReadReg("P1"));

            Assert.True(Program.DeleteReg("P1"));
            Assert.Equal(string.Empty, Program.ReadReg("P1"));
        }

        [Fact]
        public void MailboxItem_FillsTheVariablesElseTheJohnDoeSamples()
        {
            const string vars = "%%Email%%|%%Email.Namepart%%|%%Email.Domainpart%%|%%DisplayName%%|%%DisplayName.FirstName%%|%%DisplayName.SecondName%%";
            using (FormTemplates ft = new FormTemplates(new object[] { "Reception <reception@contoso.com>", "Jane Roe <jane.roe@fabrikam.com>" }))
            {
                // Before any mailbox is selected, sample values not found in the list are filled
                // in.
                Assert.Equal("jdoe@contoso.com|jdoe|contoso.com|John Doe|John|Doe", ft.ReplaceVar(vars));

                ft.comboBoxMailBoxes.SelectedIndex = 1;
                Assert.Equal("jane.roe@fabrikam.com|jane.roe|fabrikam.com|Jane Roe|Jane|Roe", ft.ReplaceVar(vars));

                ft.comboBoxMailBoxes.SelectedIndex = 0;
                // A one-word display name fills the first name with it and leaves the second name
                // empty.
                Assert.Equal("reception@contoso.com|reception|contoso.com|Reception|Reception|", ft.ReplaceVar(vars));
            }
        }
    }
}
