using System.ServiceModel;

namespace Decisions.ServiceNow.SysUserReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class deleteRecordResponse1
    {
        [MessageBodyMember(Namespace = "http://www.service-now.com/sys_user", Order = 0)]
        public Decisions.ServiceNow.SysUserReference.deleteRecordResponse deleteRecordResponse;

        public deleteRecordResponse1()
        {
        }

        public deleteRecordResponse1(Decisions.ServiceNow.SysUserReference.deleteRecordResponse deleteRecordResponse)
        {
            this.deleteRecordResponse = deleteRecordResponse;
        }
    }
}
