// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.DisposableUserContext.
using System;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>
    /// A user context registered with UserContextHolder for a while: it stands for that context,
    /// and disposing it unregisters the context again.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
    public class DisposableUserContext : AbstractUserContext, IDisposable
    {
        public DisposableUserContext(AbstractUserContext userContext)
        {
            UserContext = userContext;
        }

        [DataMember]
        public AbstractUserContext UserContext { get; private set; }

        public void Dispose()
        {
            UserContextHolder.UnRegister(UserContext);
        }

        public override string GetCurrentUserString()
        {
            return UserContext == null ? base.GetCurrentUserString() : UserContext.GetCurrentUserString();
        }
    }
}
