namespace Microsoft.ConfigurationManagement.AdminConsole
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime;
    using System.Runtime.Serialization;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DataContract(Name="SmsFormType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminCo"+
        "nsole")]
    public enum SmsFormType
    {
        
        [EnumMember()]
        SimpleWizard = -3,
        
        [EnumMember()]
        TabbedDialog = -2,
        
        [EnumMember()]
        CustomDialog = -1,
        
        [EnumMember()]
        Unknown = 0,
        
        [EnumMember()]
        PropertySheet = 1,
        
        [EnumMember()]
        Wizard = 2,
        
        [EnumMember()]
        Dialog = 3,
    }
}
