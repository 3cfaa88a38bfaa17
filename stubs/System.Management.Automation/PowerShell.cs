// Stand-in for the PowerShell engine's type System.Management.Automation.PowerShell: a pipeline of
// scripts and commands, run in a runspace. Invoke hands it to pwsh (see Pwsh).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Management.Automation.Runspaces;

namespace System.Management.Automation
{
    public sealed class PowerShell
    {
        private readonly List<Pwsh.Command> commands = new List<Pwsh.Command>();

        private PowerShell()
        {
            Streams = new PSDataStreams();
        }

        public static PowerShell Create()
        {
            return new PowerShell();
        }

        public Runspace Runspace { get; set; }

        public PSDataStreams Streams { get; private set; }

        public PowerShell AddScript(string script)
        {
            commands.Add(new Pwsh.Command { Text = script, IsScript = true });
            return this;
        }

        public PowerShell AddCommand(string command)
        {
            commands.Add(new Pwsh.Command { Text = command, IsScript = false });
            return this;
        }

        /// <summary>
        /// Runs the pipeline in the runspace (with its variables) and gives the objects it output.
        /// Non-terminating errors go to Streams.Error; a terminating error is thrown.
        /// </summary>
        public Collection<PSObject> Invoke()
        {
            if (Runspace == null || !Runspace.IsOpen)
            {
                throw new InvalidOperationException("The runspace is not open.");
            }
            Pwsh.Result result = Pwsh.Run(Runspace.SessionStateProxy.Variables, commands);
            foreach (string error in result.Errors ?? new string[0])
            {
                Streams.Error.Add(new ErrorRecord(error));
            }
            if (result.TerminatingError != null)
            {
                throw new InvalidOperationException(result.TerminatingError);
            }
            return new Collection<PSObject>((result.Objects ?? new Pwsh.OutputObject[0])
                .Select(o => new PSObject(o.Text, (o.Members ?? new Pwsh.Member[0]).Select(m => new PSMemberInfo(m.Name, m.Value))))
                .ToList());
        }
    }

    /// <summary>The streams a pipeline writes beside its output.</summary>
    public sealed class PSDataStreams
    {
        internal PSDataStreams()
        {
            Error = new PSDataCollection<ErrorRecord>();
        }

        public PSDataCollection<ErrorRecord> Error { get; private set; }
    }

    public class PSDataCollection<T> : Collection<T>
    {
    }

    /// <summary>A non-terminating error that a script wrote.</summary>
    public sealed class ErrorRecord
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
