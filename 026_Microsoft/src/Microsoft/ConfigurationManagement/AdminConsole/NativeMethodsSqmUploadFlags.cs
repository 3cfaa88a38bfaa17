namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmUploadFlags", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	[System.FlagsAttribute()]
	public enum NativeMethodsSqmUploadFlags : uint {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_UPLOAD_SINGLE_FILE = 1U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_UPLOAD_ALL_FILES = 2U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_IGNORE_WINDOWS_OPTIN = 4U,
	}
}
