namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SccmTemplateType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	public enum SccmTemplateType : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Unknown = -1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SumDeployment = 0,
	}
}
