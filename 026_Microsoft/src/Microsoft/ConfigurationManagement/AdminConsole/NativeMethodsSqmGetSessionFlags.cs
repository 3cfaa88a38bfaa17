namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmGetSessionFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	[System.FlagsAttribute()]
	public enum NativeMethodsSqmGetSessionFlags : uint {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_SESSION_CREATE_NEW = 1U,
	}
}
