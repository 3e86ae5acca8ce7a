// Stand-in for Windows PowerShell (System.Management.Automation), which has no runtime on Mono:
// only the members that GroupOOF calls. The commands run in process, in Runspaces.cs.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    public sealed class PowerShell : IDisposable
    {
        public Runspace Runspace { get; set; }

        public PSCommand Commands { get; } = new PSCommand();

        public PSDataStreams Streams { get; } = new PSDataStreams();

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        public PowerShell AddCommand(string cmdlet)
        {
            Commands.List.Add(new KeyValuePair<string, Dictionary<string, object>>(
                cmdlet, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)));
            return this;
        }

        public PowerShell AddParameter(string parameterName, object value)
        {
            Commands.List[Commands.List.Count - 1].Value[parameterName] = value;
            return this;
        }

        /// <summary>
        /// Each added command runs on its own, appending to one shared output, whereas real
        /// PowerShell pipes each command's output into the next; a Runspace left null throws here
        /// instead of a default one being used.
        /// </summary>
        public Collection<PSObject> Invoke()
        {
            Collection<PSObject> output = new Collection<PSObject>();
            foreach (KeyValuePair<string, Dictionary<string, object>> command in Commands.List)
            {
                Runspace.Run(command.Key, command.Value, output, Streams.Error);
            }
            return output;
        }

        public void Dispose()
        {
        }
    }

    public sealed class PSCommand
    {
        internal readonly List<KeyValuePair<string, Dictionary<string, object>>> List =
            new List<KeyValuePair<string, Dictionary<string, object>>>();

        public void Clear()
        {
            List.Clear();
        }
    }

    public sealed class PSDataStreams
    {
        public PSDataCollection<ErrorRecord> Error { get; } = new PSDataCollection<ErrorRecord>();
    }

    public class PSDataCollection<T> : Collection<T>
    {
    }

    public class PSObject
    {
        public PSMemberInfoCollection<PSPropertyInfo> Properties { get; } = new PSMemberInfoCollection<PSPropertyInfo>();
    }

    public class PSMemberInfoCollection<T> : Dictionary<string, T>
    {
        internal PSMemberInfoCollection() : base(StringComparer.OrdinalIgnoreCase)
        {
        }
    }

    public class PSPropertyInfo
    {
        public object Value { get; internal set; }
    }

    public class ErrorRecord
    {
        private readonly string message;

        internal ErrorRecord(string message)
        {
            this.message = message;
        }

        public override string ToString()
        {
            return message;
        }
    }
}
