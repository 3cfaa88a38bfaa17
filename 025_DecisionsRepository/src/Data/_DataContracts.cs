namespace Decisions.Repository.Data {
    /// <summary>
    /// Decisions.Repository.Data
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="RepositoryPermission", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum RepositoryPermission : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadWrite = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadWriteCreateModules = 7,
    }
}


namespace Decisions.Repository.Service {
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckoutOptions", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Repository.Service")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum CheckoutOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InCurrentFolderIfParentMissing = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllInCurrentFolder = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InRootFolderIfParentMissing = 2,
    }
}
