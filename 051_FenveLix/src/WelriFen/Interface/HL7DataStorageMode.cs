namespace WelriFen.Interface {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="HL7DataStorageMode", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Interface")]
    public enum HL7DataStorageMode : int {

        [EnumMemberAttribute()]
        None = 0,

        [EnumMemberAttribute()]
        Header = 1,

        [EnumMemberAttribute()]
        Full = 2,

        [EnumMemberAttribute()]
        FullBatched = 3,
    }
}
