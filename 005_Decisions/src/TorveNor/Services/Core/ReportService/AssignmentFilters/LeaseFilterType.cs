namespace TorveNor.Services.Core.ReportService.AssignmentFilters {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LeaseFilterType", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.Services.Core.Report" +
        "Service.AssignmentFilters")]
    public enum LeaseFilterType : int {
        
        [System.Runtime.Serialization.EnumMember()]
        Unleased = 0,
        
        [System.Runtime.Serialization.EnumMember()]
        UnleasedAndMine = 1,
        
        [System.Runtime.Serialization.EnumMember()]
        All = 2,
    }
}
