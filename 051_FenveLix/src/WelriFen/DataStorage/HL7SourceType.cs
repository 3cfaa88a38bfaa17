namespace WelriFen.DataStorage {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="HL7SourceType", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataStorage")]
    public enum HL7SourceType : int {

        [EnumMemberAttribute()]
        Receiver = 0,

        [EnumMemberAttribute()]
        Flow = 1,
    }
}
