using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;

namespace GroupOOF.Tests
{
    // Starts the program as a user does and hands its windows to a test: each test gets an empty
    // registry key and its own copy of the stand-in's mailbox file.
    static class Run
    {
        public static readonly string MailboxFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "mailboxes.xml");

        public static void Reset()
        {
            // false: a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\GarnoVo\\GroupOOF", false);
            // Overwrites, so a file an earlier test changed or deleted is replaced.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mailboxes.xml"), MailboxFile, true);
            Environment.SetEnvironmentVariable("GROUPOOF_MAILBOXES", MailboxFile);
        }

        private static Exception err;

        // Program.Main, with job run on its window.
        public static void Main(Action<Form1> job)
        {
            // Stays set unless the Form1 job starts, so a Main that never shows the form fails the
            // test.
            err = new InvalidOperationException("Form1 was not shown.");
            // err is cleared first, so an exception from the job is the one kept.
            EventHandler idle = OnIdle<Form1>(f => { err = null; job(f); });
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Removes the handler in case the form never went idle.
            Application.Idle -= idle;
            if (err != null)
            {
                // Capture keeps the original stack trace.
                ExceptionDispatchInfo.Capture(err).Throw();
            }
        }

        // Runs job on the newest window, of type T, when the message loop is next idle, then closes it.
        public static EventHandler OnIdle<T>(Action<T> job) where T : Form
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                // The newest open form is the one just shown, such as FormTemplates over Form1.
                T f = (T)Application.OpenForms[Application.OpenForms.Count - 1];
                try
                {
                    job(f);
                }
                catch (Exception ex)
                {
                    // Only the first error is kept.
                    err = err ?? ex;
                }
                // Closing ends ShowDialog or the message loop, so the caller's code goes on.
                f.Close();
            };
            Application.Idle += idle;
            return idle;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Throws if no control has that name.
            return (T)parent.Controls.Find(name, true)[0];
        }

        // What the stand-in's mailbox file holds for a mailbox.
        public static string Mailbox(string address, string attribute)
        {
            return (string)XDocument.Load(MailboxFile).Root.Elements("Mailbox")
                .First(m => (string)m.Attribute("PrimarySmtpAddress") == address).Attribute(attribute);
        }
    }
}
