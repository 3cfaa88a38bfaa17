namespace WelriFen.Parser
{
    using System.Runtime.Serialization;

    [DataContract(Name = "ParserMode", Namespace = "http://schemas.datacontract.org/2004/07/WelriFen.Parser")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ParserMode
    {

        [EnumMember()]
        Strict = 0,

        [EnumMember()]
        Tolerant = 1,

        [EnumMember()]
        Generic = 2,
    }
}
