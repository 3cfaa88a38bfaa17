using System.ServiceModel;

namespace Decisions.ServiceNow.SysUserReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class getKeysResponse1
    {
        [MessageBodyMember(Namespace = "http://www.service-now.com/sys_user", Order = 0)]
        public Decisions.ServiceNow.SysUserReference.getKeysResponse getKeysResponse;

        public getKeysResponse1()
        {
        }

        public getKeysResponse1(Decisions.ServiceNow.SysUserReference.getKeysResponse getKeysResponse)
        {
            this.getKeysResponse = getKeysResponse;
        }
    }
}
