namespace Microsoft.ConfigurationManagement.AdminConsole.Schema {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ActionDescription.ActionClass", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.A" +
		"dminConsole.Schema")]
	public enum ActionDescriptionActionClass : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		None = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		AssemblyType = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Default = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Executable = 3,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Group = 4,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Report = 5,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Separator = 6,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		ShowDialog = 7,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Navigation = 8,
	}
}
