using System.ServiceModel;

namespace Decisions.ServiceNow.SysUserReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class getKeysRequest
    {

        [MessageBodyMember(Namespace = "http://www.service-now.com/sys_user", Order = 0)]
        public Decisions.ServiceNow.SysUserReference.getKeys getKeys;

        public getKeysRequest()
        {
        }

        public getKeysRequest(Decisions.ServiceNow.SysUserReference.getKeys getKeys)
        {
            this.getKeys = getKeys;
        }
    }
}
