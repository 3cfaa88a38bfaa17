namespace WelriFen {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7Repeat", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    public enum HL7Repeat : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        True = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        False = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7Required", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    public enum HL7Required : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        True = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        False = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7TableType", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    public enum HL7TableType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        User = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HL7 = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HL7andUser = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoLongerUsed = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Replaced = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserGroupNationalDefined = 6,
    }
}
