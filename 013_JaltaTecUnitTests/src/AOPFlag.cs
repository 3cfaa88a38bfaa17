namespace JaltaTec.UnitTests {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AOPFlag", Namespace="http://schemas.datacontract.org/2004/07/JaltaTec.UnitTests")]
    public enum AOPFlag : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BeforeMethod = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AfterMethod = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnExceptionMethod = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BeforeClass = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AfterClass = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnExceptionClass = 6,
    }
}
