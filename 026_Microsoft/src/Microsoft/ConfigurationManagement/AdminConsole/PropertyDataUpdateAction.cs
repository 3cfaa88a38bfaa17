namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PropertyDataUpdateAction", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	public enum PropertyDataUpdateAction : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		None = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		RefreshAll = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Delete = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Move = 3,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		New = 4,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Update = 5,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		NewNode = 6,
	}
}
