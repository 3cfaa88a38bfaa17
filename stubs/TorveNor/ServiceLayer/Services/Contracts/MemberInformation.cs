// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Contracts.MemberInformation.
using System.Reflection;

namespace TorveNor.ServiceLayer.Services.Contracts
{
    /// <summary>The member of an object that an editor edits.</summary>
    public class MemberInformation
    {
        public MemberInformation(MemberInfo member)
        {
            Member = member;
        }

        public MemberInfo Member { get; private set; }

        public string Name
        {
            get { return Member == null ? null : Member.Name; }
        }
    }
}
