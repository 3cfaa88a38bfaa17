// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.AbstractUserContext.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>
    /// Who a call is made for. It travels with each service call; its kinds (session, password,
    /// guest, system, ...) are found among the loaded assemblies.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
    [KnownType("GetKnownTypes")]
    public abstract class AbstractUserContext
    {
        private static Type[] knownTypes;

        private static IEnumerable<Type> GetKnownTypes()
        {
            if (knownTypes == null)
            {
                knownTypes = TorveNor.Utilities.TypeUtilities.FindAllPublicTypes(typeof(AbstractUserContext));
            }
            return knownTypes;
        }

        /// <summary>The account the context stands for (the system account for the system), or null.</summary>
        public TorveNor.ServiceLayer.Services.Accounts.Account GetAccount()
        {
            return TorveNor.ServiceLayer.Services.Accounts.AccountService.Instance.GetAccountForContext(this);
        }

        /// <summary>Whether the user works in the studio (the designer's portal); designer folders show there only.</summary>
        public bool StudioPortal { get; set; }

        /// <summary>The id of the portal session whose client events the calls of this context go to.</summary>
        [DataMember]
        public string ClientEventSessionId { get; set; }

        /// <summary>The user the context stands for, as text (for logs and audit).</summary>
        public virtual string GetCurrentUserString()
        {
            return GetType().Name;
        }

        public override string ToString()
        {
            return GetCurrentUserString();
        }
    }
}
