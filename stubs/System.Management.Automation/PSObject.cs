// Stand-in for the PowerShell engine's types System.Management.Automation.PSObject,
// PSMemberInfo and PSMemberInfoCollection: one object a pipeline output, its text and its
// properties (each value as its text, as pwsh gave it).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management.Automation
{
    public sealed class PSObject
    {
        private readonly string text;

        internal PSObject(string text, IEnumerable<PSMemberInfo> members)
        {
            this.text = text;
            Members = new PSMemberInfoCollection<PSMemberInfo>(members);
        }

        public PSMemberInfoCollection<PSMemberInfo> Members { get; private set; }

        public override string ToString()
        {
            return text;
        }
    }

    public class PSMemberInfo
    {
        internal PSMemberInfo(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }

    /// <summary>Members by name; names match without regard to case.</summary>
    public sealed class PSMemberInfoCollection<T> where T : PSMemberInfo
    {
        private readonly List<T> members;

        internal PSMemberInfoCollection(IEnumerable<T> members)
        {
            this.members = members.ToList();
        }

        /// <summary>The member of this name, or null.</summary>
        public T this[string name]
        {
            get { return members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>The members whose names match the name, which may hold the wildcards * and ?.</summary>
        public ReadOnlyCollection<T> Match(string name)
        {
            Regex pattern = new Regex("^" + Regex.Escape(name).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            return members.Where(m => pattern.IsMatch(m.Name)).ToList().AsReadOnly();
        }
    }

    /// <summary>A user name and password, for a remote runspace.</summary>
    public sealed class PSCredential
    {
        public PSCredential(string userName, Security.SecureString password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; private set; }

        public Security.SecureString Password { get; private set; }
    }
}
