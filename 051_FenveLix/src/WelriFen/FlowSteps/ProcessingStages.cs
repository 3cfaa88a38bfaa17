namespace WelriFen.FlowSteps {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ProcessingStages", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.FlowSteps")]
    public enum ProcessingStages : int {

        [EnumMemberAttribute()]
        PreProcessing = 0,

        [EnumMemberAttribute()]
        Processing = 1,

        [EnumMemberAttribute()]
        PostProcessing = 2,

        [EnumMemberAttribute()]
        Emitter = 3,
    }
}
