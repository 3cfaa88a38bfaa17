namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmUpload", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	[System.FlagsAttribute()]
	public enum NativeMethodsSqmUpload : uint {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SUCCESS_SQM_FILEPATH_IGNORED = 513U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_SESSION_NOT_INITIALIZED = 268435713U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_SESSION_OUT_OF_CONTEXT = 268435714U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_SESSION_DISABLED = 268435715U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_DATA_TYPE_MISMATCH = 268435716U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_TIMER_NOT_STARTED = 268435717U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_SESSION_NOT_FOUND = 268435718U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_DATA_NOTFOUND = 268435719U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_FILE_NOTFOUND = 268435720U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_UPLOAD_TIMEOUT = 268435721U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_INIT_FAILED = 268435722U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_SESSION_FULL = 268435723U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_NETWORK_NOT_AVAILABLE = 268435724U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ERROR_SQM_STREAM_FULL = 268435725U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_E_UPLOAD_FAILED = 2147483920U,
	}
}
