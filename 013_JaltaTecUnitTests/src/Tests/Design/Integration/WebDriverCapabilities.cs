namespace JaltaTec.UnitTests.Tests.Design.Integration {
    using System.Runtime.Serialization;
    using System;

    [System.FlagsAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebDriverCapabilities", Namespace="http://schemas.datacontract.org/2004/07/JaltaTec.UnitTests.Tests.Design.Inte" +
        "gration")]
    public enum WebDriverCapabilities : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Firefox = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Chrome = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternetExplorer = 8,
    }
}
