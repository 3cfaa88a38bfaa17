/*
 * Defines a serializable action, titled "Create Rule from Data", that carries the id of one
 * intercepted data record and names its client-side handler by an assembly-qualified type name;
 * InterceptedData offers it as its only entity action.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [DataContract]
    public sealed class CreateRuleFromDataAction : BaseActionType
    {
        public CreateRuleFromDataAction(string interceptedDataId) : 
            base("Create Interceptor Rule", "Create Rule from Data", string.Empty, ActionRefreshScope.Current)
        {
            // The id is the only DataMember, so it is the only state serialized with the action.
            this.InterceptedDataId = interceptedDataId;
            this.SilverLightActionHandler = new SilverLightActionHandler("Welnotec.Designers.InterceptorRules.ActionHandlers.CreateInterceptorRuleFromDataActionHandler, Decisions.InterceptorRules.UI.SL, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
        }
        [DataMember]
        public String InterceptedDataId
        {
            get { return this.interceptedDataId; }
            set { this.interceptedDataId = value; }
        }
        String interceptedDataId;
    }
}
