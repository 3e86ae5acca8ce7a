// Stand-in for the out-of-process PowerShell runspace of an Exchange server, with only the members
// and cmdlets that GroupOOF calls. It runs in process: Get-Mailbox and Set-MailboxAutoReplyConfiguration
// work on the mailbox file named by GROUPOOF_MAILBOXES, else mailboxes.xml beside this assembly
// (a copy of stubs/mailboxes.xml).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace System.Management.Automation.Runspaces
{
    public sealed class TypeTable
    {
    }

    public sealed class PowerShellProcessInstance : IDisposable
    {
        public Process Process { get; } = new Process();

        public PowerShellProcessInstance()
        {
            // Windows PowerShell as a 32-bit process on 64-bit Windows finds it; it is never started here.
            Process.StartInfo.FileName = @"C:\Windows\SysWOW64\WindowsPowerShell\v1.0\powershell.exe";
        }

        public void Dispose()
        {
            Process.Dispose();
        }
    }

    public static class RunspaceFactory
    {
        /// <summary>
        /// Both arguments are ignored and no process starts, so commands run in this process,
        /// whereas the real factory runs them in the given PowerShell process.
        /// </summary>
        public static Runspace CreateOutOfProcessRunspace(TypeTable typeTable, PowerShellProcessInstance processInstance)
        {
            return new Runspace();
        }
    }

    public sealed class Runspace : IDisposable
    {
        private const string ExchangeSnapIn = "Microsoft.Exchange.Management.PowerShell.SnapIn";

        private string mailboxFile;
        private bool exchangeLoaded;

        public void Open()
        {
            mailboxFile = Environment.GetEnvironmentVariable("GROUPOOF_MAILBOXES")
                ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mailboxes.xml");
        }

        public void Dispose()
        {
        }

        internal void Run(string command, Dictionary<string, object> parameters, Collection<PSObject> output, Collection<ErrorRecord> errors)
        {
            if (string.Equals(command, "Add-PSSnapin", StringComparison.OrdinalIgnoreCase))
            {
                string name = Convert.ToString(parameters["Name"]);
                if (string.Equals(name, ExchangeSnapIn, StringComparison.OrdinalIgnoreCase))
                    exchangeLoaded = true;
                else
                    errors.Add(new ErrorRecord("The Windows PowerShell snap-in '" + name + "' is not installed on this computer."));
            }
            else if (exchangeLoaded && string.Equals(command, "Get-Mailbox", StringComparison.OrdinalIgnoreCase))
            {
                // Parameters are ignored, so every Mailbox element is returned, each attribute
                // becoming a string property.
                foreach (XElement mailbox in XDocument.Load(mailboxFile).Root.Elements("Mailbox"))
                {
                    PSObject item = new PSObject();
                    foreach (XAttribute attribute in mailbox.Attributes())
                        item.Properties[attribute.Name.LocalName] = new PSPropertyInfo { Value = attribute.Value };
                    output.Add(item);
                }
            }
            else if (exchangeLoaded && string.Equals(command, "Set-MailboxAutoReplyConfiguration", StringComparison.OrdinalIgnoreCase))
            {
                string identity = Convert.ToString(parameters["Identity"]);
                XDocument document = XDocument.Load(mailboxFile);
                XElement mailbox = document.Root.Elements("Mailbox").FirstOrDefault(m =>
                    string.Equals((string)m.Attribute("PrimarySmtpAddress"), identity, StringComparison.OrdinalIgnoreCase));
                if (mailbox == null)
                {
                    errors.Add(new ErrorRecord("The operation couldn't be performed because object '" + identity + "' couldn't be found."));
                    return;
                }
                foreach (string name in new[] { "AutoReplyState", "InternalMessage", "ExternalMessage" })
                {
                    if (parameters.ContainsKey(name))
                        mailbox.SetAttributeValue(name, Convert.ToString(parameters[name]));
                }
                document.Save(mailboxFile);
            }
            else
            {
                // Unknown commands, and Exchange cmdlets sent before the snap-in is added, only
                // add an error record, whereas real PowerShell makes Invoke throw a
                // CommandNotFoundException.
                errors.Add(new ErrorRecord("The term '" + command + "' is not recognized as the name of a cmdlet, function, script file, or operable program."));
            }
        }
    }
}
