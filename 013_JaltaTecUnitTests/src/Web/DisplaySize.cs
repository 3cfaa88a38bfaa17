namespace JaltaTec.UnitTests.Web {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DisplaySize", Namespace="http://schemas.datacontract.org/2004/07/JaltaTec.UnitTests.Web")]
    public enum DisplaySize : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Auto = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Specify = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Maximum = 3,
    }
}
