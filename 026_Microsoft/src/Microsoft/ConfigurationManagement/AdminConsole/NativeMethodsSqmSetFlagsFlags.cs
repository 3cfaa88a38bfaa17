namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmSetFlagsFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	[System.FlagsAttribute()]
	public enum NativeMethodsSqmSetFlagsFlags : uint {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_FLAG_DEBUG = 1U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_FLAG_NEVER_THROTTLE = 2U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_SECURE_UPLOAD = 4U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_DO_NOT_UPLOAD = 8U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_FLAG_TEST = 16U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_FLAG_INTERNAL = 32U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_FLAG_PARTIAL_SESSION = 64U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_FLAG_CORPORATE = 128U,
	}
}
