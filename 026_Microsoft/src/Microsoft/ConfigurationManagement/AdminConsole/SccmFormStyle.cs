namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SccmFormStyle", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	[System.FlagsAttribute()]
	public enum SccmFormStyle : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Default = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Fixed = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Sizable = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Worker = 4,
	}
}
