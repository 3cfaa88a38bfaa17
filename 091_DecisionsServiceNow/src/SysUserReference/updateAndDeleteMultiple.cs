// The sys_user messages that the sys_user client sends and reads for update and deleteMultiple,
// written from that client: a record is updated by its sys_id; deleteMultiple answers a count.
namespace Decisions.ServiceNow.SysUserReference {
    
    /// <summary>The user record to change, named by its sys_id.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class update {
        
        /// <summary>
        /// Order=0 writes sys_id as the first child element. AnonymousType=true gives the type no
        /// schema name of its own, so its element takes the name of the message member that holds
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sys_id { get; set; }
    }
    
    /// <summary>The sys_id of the changed record.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class updateResponse {
        
        /// <summary>
        /// The reply carries the same single sys_id element, so a caller reads which record was
        /// changed from here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sys_id { get; set; }
    }
    
    /// <summary>The query whose matching users are deleted (the client sets no field of it).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class deleteMultiple {
    }
    
    /// <summary>How many records were deleted.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class deleteMultipleResponse {
        
        /// <summary>
        /// The count arrives as text and is not parsed here. A reply without the element leaves it
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string count { get; set; }
    }
    
    /// <summary>
    /// IsWrapped=false writes no wrapper element, so the SOAP body holds only the update element,
    /// in the sys_user namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.update update;
        
        /// <summary>
        /// Leaves update null; the second constructor fills it in one step.
        /// </summary>
        public updateRequest() {
        }
        
        public updateRequest(Decisions.ServiceNow.SysUserReference.update update) {
            this.update = update;
        }
    }
    
    /// <summary>
    /// The reply counterpart of updateRequest, also unwrapped: the body's single updateResponse
    /// element is read into the field below.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class updateResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.updateResponse updateResponse;
        
        public updateResponse1() {
        }
        
        public updateResponse1(Decisions.ServiceNow.SysUserReference.updateResponse updateResponse) {
            this.updateResponse = updateResponse;
        }
    }
    
    /// <summary>
    /// deleteMultiple has no members, so this request's body carries only an empty deleteMultiple
    /// element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteMultipleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.deleteMultiple deleteMultiple;
        
        public deleteMultipleRequest() {
        }
        
        public deleteMultipleRequest(Decisions.ServiceNow.SysUserReference.deleteMultiple deleteMultiple) {
            this.deleteMultiple = deleteMultiple;
        }
    }
    
    /// <summary>
    /// The reply to deleteMultipleRequest; the deleted count is reached through
    /// deleteMultipleResponse.count.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteMultipleResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.deleteMultipleResponse deleteMultipleResponse;
        
        public deleteMultipleResponse1() {
        }
        
        /// <summary>
        /// Like the other message constructors, this stores the given object as it is, so a null
        /// argument leaves the field null.
        /// </summary>
        public deleteMultipleResponse1(Decisions.ServiceNow.SysUserReference.deleteMultipleResponse deleteMultipleResponse) {
            this.deleteMultipleResponse = deleteMultipleResponse;
        }
    }
}
