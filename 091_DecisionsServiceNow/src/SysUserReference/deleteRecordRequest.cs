using System.ServiceModel;

namespace Decisions.ServiceNow.SysUserReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped = false)]
    public class deleteRecordRequest
    {
        [MessageBodyMember(Namespace = "http://www.service-now.com/sys_user", Order = 0)]
        public Decisions.ServiceNow.SysUserReference.deleteRecord deleteRecord;

        public deleteRecordRequest()
        {
        }

        public deleteRecordRequest(Decisions.ServiceNow.SysUserReference.deleteRecord deleteRecord)
        {
            this.deleteRecord = deleteRecord;
        }
    }
}
