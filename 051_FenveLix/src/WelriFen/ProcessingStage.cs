namespace WelriFen {
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents the processing stage for data into the platform
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ProcessingStage", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    public enum ProcessingStage : int {

        /// <summary>
        /// Represents preprocessing of inbound data
        /// </summary>
        [EnumMemberAttribute()]
        PreProcessing = 0,

        /// <summary>
        /// Represents processing of data where the processing stage is not part of the use case
        /// </summary>
        [EnumMemberAttribute()]
        Processing = 1,

        /// <summary>
        /// Represents post processing of inbound data
        /// </summary>
        [EnumMemberAttribute()]
        PostProcessing = 2,

        /// <summary>
        /// Generates a call to a flow step
        /// </summary>
        [EnumMemberAttribute()]
        Emitter = 3,
    }
}
