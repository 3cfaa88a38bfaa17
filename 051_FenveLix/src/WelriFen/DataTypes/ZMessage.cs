namespace WelriFen.DataTypes
{

    [System.Runtime.Serialization.DataContractAttribute(Name = "ZMessage", Namespace = "http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ZMessage : HL7.DataTypes.AbstractMessage
    {
    }
}
