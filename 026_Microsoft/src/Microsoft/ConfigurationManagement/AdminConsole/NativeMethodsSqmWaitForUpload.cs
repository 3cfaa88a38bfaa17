namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="NativeMethods.SqmWaitForUpload", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	public enum NativeMethodsSqmWaitForUpload : uint {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_WAITFORUPLOAD_CURRENTFILEINQUEUE = 1U,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SQM_WAITFORUPLOAD_ALLFILESINQUEUE = 2U,
	}
}
