/*
 * Opens an out-of-process PowerShell runspace, switches its executable path from the syswow64
 * folder to sysnative, and runs a Windows Forms window that gets the connected PowerShell object.
 * Form1 runs inside the using blocks, so the runspace stays open for the life of the window.
 * Static helpers read, write, test and delete values under one per-user registry key, and
 * ReplaceEx does case-insensitive string replacement.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Diagnostics;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

using Microsoft.Win32;

namespace GroupOOF
{
    class Program
    {
        public static String sAppName = "GroupOOF (DEMO)";

        private static String sSubKey = "SOFTWARE\\GarnoVo\\GroupOOF";

        [STAThread]
        static void Main()
        {
            using (var shellInstance = new PowerShellProcessInstance())
            {
                var processStartInfo = shellInstance.Process.StartInfo;
                // The path is lowercased first because String.Replace matches by ordinal, so
                // "\\syswow64\\" would not match another casing.
                var powershellFilePath = processStartInfo.FileName.ToLowerInvariant();
                // A 32-bit process reaches the 64-bit System32 folder through the sysnative alias,
                // so the child shell starts as 64-bit.
                powershellFilePath = powershellFilePath.Replace(
                    "\\syswow64\\",
                    "\\sysnative\\");
                processStartInfo.FileName = powershellFilePath;
                
                using (var runspace = RunspaceFactory.CreateOutOfProcessRunspace(null, shellInstance))
                {
                    runspace.Open();
                    using (PowerShell powerShell = PowerShell.Create())
                    {
                        powerShell.Runspace = runspace;

                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        // Application.Run blocks until the form closes, and only then are the
                        // runspace and shell process disposed.
                        Application.Run(new Form1(powerShell));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only if a value name under the key matches KeyName, ignoring case. If the
        /// key is missing, OpenSubKey returns null and the exception that follows is swallowed,
        /// giving false.
        /// </summary>
        public static bool ExistValReg(string KeyName)
        {
            bool bRet = false;

            try
            {
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                RegistryKey sk1 = rk.OpenSubKey(sSubKey);

                String[] regValue = sk1.GetValueNames();

                foreach (String value in regValue)
                {
                    if (string.Compare(value, KeyName, true) == 0)
                    {
                        bRet = true;
                        break;
                    }
                }
            }
            catch { ;}

            return bRet;
        }

        /// <summary>
        /// CreateSubKey opens the key for writing, or creates it. DeleteValue throws when the value
        /// is absent, so that case returns false.
        /// </summary>
        public static bool DeleteReg(string KeyName)
        {
            try
            {
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                RegistryKey sk1 = rk.CreateSubKey(sSubKey);
                sk1.DeleteValue(KeyName);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Creates the key if needed. Any registry failure gives false instead of an exception.
        /// </summary>
        public static bool WriteReg(string KeyName, object Value)
        {
            try
            {
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
                RegistryKey sk1 = rk.CreateSubKey(sSubKey, true);
                sk1.SetValue(KeyName, Value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when the key or value is missing, the same as a stored empty
        /// value.
        /// </summary>
        public static String ReadReg(string KeyName)
        {

            String sRet = string.Empty;

            RegistryKey rk = null;

            try
            {
                RegistryKey rkRoot = Microsoft.Win32.Registry.CurrentUser;
                rk = rkRoot.OpenSubKey(sSubKey);

            }
            catch { ;}

            if (rk != null)
            {
                object oRet = null;

                try
                {
                    oRet = rk.GetValue(KeyName);
                }
                catch
                {;}

                if (oRet != null)
                {
                    sRet = oRet.ToString();
                }
            }
            return sRet;
        }

        /// <summary>
        /// Null arguments count as empty strings. An empty pattern returns the original unchanged.
        /// </summary>
        public static String ReplaceEx(String original, String pattern, String replacement)
        {
            if (original == null)
            {
                original = String.Empty;
            }

            if (pattern == null)
            {
                pattern = String.Empty;
            }

            if (replacement == null)
            {
                replacement = String.Empty;
            }

            if (pattern.Length == 0)
            {
                return original;
            }

            int count, position0, position1;
            count = position0 = position1 = 0;

            // Matching uses uppercased copies, but output is copied from original, so unmatched
            // text keeps its case.
            string upperString = original.ToUpper();
            string upperPattern = pattern.ToUpper();

            // Sizes the buffer for the most matches possible. For "aXa", pattern "a" and
            // replacement "bb", inc is 3*1=3, giving 6 chars for the 5-char result "bbXbb".
            int inc = (original.Length / pattern.Length) * (replacement.Length - pattern.Length);

            char[] chars = new char[original.Length + Math.Max(0, inc)];

            while ((position0 = upperString.IndexOf(upperPattern, position1)) != -1)
            {
                for (int i = position1; i < position0; ++i)
                    chars[count++] = original[i];

                for (int i = 0; i < replacement.Length; ++i)
                    chars[count++] = replacement[i];

                // Searching resumes after the match, so matches never overlap.
                position1 = position0 + pattern.Length;
            }

            // position1 is still 0 only if nothing matched.
            if (position1 == 0)
                return original;

            for (int i = position1; i < original.Length; ++i)
                chars[count++] = original[i];

            return new string(chars, 0, count);
        }
    }
}
