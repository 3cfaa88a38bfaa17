namespace WelriFen.Parser {
    /// <summary>
    /// HL7 parser mode.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParserMode", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Parser")]
    public enum ParserMode {
        
        /// <summary>
        /// Parse in strict mode.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Strict = 0,
        
        /// <summary>
        /// Parse in tolerant mode.
        /// </summary>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tolerant = 1,
    }
}
