// Stand-in for the PowerShell engine's types in System.Management.Automation.Runspaces: the
// runspace a pipeline runs in, with its variables. A runspace for a remote computer (WinRM) can't
// be reached here: it runs its pipelines on this machine, like a local one.
using System.Collections.Generic;

namespace System.Management.Automation.Runspaces
{
    public sealed class Runspace
    {
        internal Runspace(WSManConnectionInfo connectionInfo)
        {
            ConnectionInfo = connectionInfo;
            SessionStateProxy = new SessionStateProxy();
        }

        /// <summary>The remote computer it was made for, or null for a local runspace.</summary>
        public WSManConnectionInfo ConnectionInfo { get; private set; }

        public SessionStateProxy SessionStateProxy { get; private set; }

        internal bool IsOpen { get; private set; }

        /// <summary>Opens the runspace; pwsh must be there to run its pipelines.</summary>
        public void Open()
        {
            Pwsh.Find();
            IsOpen = true;
        }

        public void Close()
        {
            IsOpen = false;
        }
    }

    public static class RunspaceFactory
    {
        public static Runspace CreateRunspace()
        {
            return new Runspace(null);
        }

        public static Runspace CreateRunspace(WSManConnectionInfo connectionInfo)
        {
            return new Runspace(connectionInfo);
        }
    }

    /// <summary>The variables a runspace's pipelines start with.</summary>
    public sealed class SessionStateProxy
    {
        internal SessionStateProxy()
        {
            Variables = new Dictionary<string, object>();
        }

        internal Dictionary<string, object> Variables { get; private set; }

        public void SetVariable(string name, object value)
        {
            Variables[name] = value;
        }
    }

    /// <summary>Where a remote runspace would connect over WinRM.</summary>
    public sealed class WSManConnectionInfo
    {
        public WSManConnectionInfo(bool useSsl, string computerName, int port, string appName, string shellUri, PSCredential credential)
        {
            UseSsl = useSsl;
            ComputerName = computerName;
            Port = port;
            AppName = appName;
            ShellUri = shellUri;
            Credential = credential;
        }

        public bool UseSsl { get; private set; }

        public string ComputerName { get; private set; }

        public int Port { get; private set; }

        public string AppName { get; private set; }

        public string ShellUri { get; private set; }

        public PSCredential Credential { get; private set; }
    }
}
