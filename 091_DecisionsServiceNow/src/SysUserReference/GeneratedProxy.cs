namespace Decisions.ServiceNow.SysUserReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service-now.com/sys_user", ConfigurationName="SysUserReference.ServiceNowSoap")]
    public interface ServiceNowSoap {
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message insert does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.insertResponse1 insert(Decisions.ServiceNow.SysUserReference.insertRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/insert", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.insertResponse1> insertAsync(Decisions.ServiceNow.SysUserReference.insertRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message update does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.updateResponse1 update(Decisions.ServiceNow.SysUserReference.updateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/update", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.updateResponse1> updateAsync(Decisions.ServiceNow.SysUserReference.updateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message deleteMultiple does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/deleteMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.deleteMultipleResponse1 deleteMultiple(Decisions.ServiceNow.SysUserReference.deleteMultipleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/deleteMultiple", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.deleteMultipleResponse1> deleteMultipleAsync(Decisions.ServiceNow.SysUserReference.deleteMultipleRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message getKeys does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/getKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.getKeysResponse1 getKeys(Decisions.ServiceNow.SysUserReference.getKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/getKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getKeysResponse1> getKeysAsync(Decisions.ServiceNow.SysUserReference.getKeysRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message deleteRecord does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/deleteRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.deleteRecordResponse1 deleteRecord(Decisions.ServiceNow.SysUserReference.deleteRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/deleteRecord", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.deleteRecordResponse1> deleteRecordAsync(Decisions.ServiceNow.SysUserReference.deleteRecordRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message get does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.getResponse1 get(Decisions.ServiceNow.SysUserReference.getRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/get", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getResponse1> getAsync(Decisions.ServiceNow.SysUserReference.getRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message getRecords does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/getRecords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.getRecordsResponse getRecords(Decisions.ServiceNow.SysUserReference.getRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/getRecords", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getRecordsResponse> getRecordsAsync(Decisions.ServiceNow.SysUserReference.getRecordsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/sys_user) of message aggregate does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/aggregate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.SysUserReference.aggregateResponse aggregate(Decisions.ServiceNow.SysUserReference.aggregateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/sys_user/aggregate", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.aggregateResponse> aggregateAsync(Decisions.ServiceNow.SysUserReference.aggregateRequest request);
    }
}
namespace Decisions.ServiceNow.Incident {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.service-now.com/incident", ConfigurationName="Incident.ServiceNowSoap")]
    public interface ServiceNowSoap {
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message insert does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/insert", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.insertResponse1 insert(Decisions.ServiceNow.Incident.insertRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/insert", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.insertResponse1> insertAsync(Decisions.ServiceNow.Incident.insertRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message update does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/update", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.updateResponse1 update(Decisions.ServiceNow.Incident.updateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/update", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.updateResponse1> updateAsync(Decisions.ServiceNow.Incident.updateRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message deleteMultiple does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/deleteMultiple", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.deleteMultipleResponse1 deleteMultiple(Decisions.ServiceNow.Incident.deleteMultipleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/deleteMultiple", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.deleteMultipleResponse1> deleteMultipleAsync(Decisions.ServiceNow.Incident.deleteMultipleRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message getKeys does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/getKeys", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.getKeysResponse1 getKeys(Decisions.ServiceNow.Incident.getKeysRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/getKeys", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getKeysResponse1> getKeysAsync(Decisions.ServiceNow.Incident.getKeysRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message deleteRecord does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/deleteRecord", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.deleteRecordResponse1 deleteRecord(Decisions.ServiceNow.Incident.deleteRecordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/deleteRecord", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.deleteRecordResponse1> deleteRecordAsync(Decisions.ServiceNow.Incident.deleteRecordRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message get does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/get", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.getResponse1 get(Decisions.ServiceNow.Incident.getRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/get", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getResponse1> getAsync(Decisions.ServiceNow.Incident.getRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message getRecords does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/getRecords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.getRecordsResponse getRecords(Decisions.ServiceNow.Incident.getRecordsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/getRecords", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getRecordsResponse> getRecordsAsync(Decisions.ServiceNow.Incident.getRecordsRequest request);
        
        // CODEGEN: Generating message contract since the wrapper namespace (http://www.service-now.com/incident) of message aggregate does not match the default value (http://www.service-now.com/)
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/aggregate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Decisions.ServiceNow.Incident.aggregateResponse aggregate(Decisions.ServiceNow.Incident.aggregateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.service-now.com/incident/aggregate", ReplyAction="*")]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.aggregateResponse> aggregateAsync(Decisions.ServiceNow.Incident.aggregateRequest request);
    }
}
