namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmStartSessionFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	[System.FlagsAttribute()]
	public enum NativeMethodsSqmStartSessionFlags : uint {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_OVERWRITE_ANY_FILE = 1U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_OVERWRITE_OLDEST_FILE = 2U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_CONTINUE_SESSION = 4U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_RELEASE_SESSION = 8U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_USE_WINDOWS_UPLOADER = 16U,
	}
}
