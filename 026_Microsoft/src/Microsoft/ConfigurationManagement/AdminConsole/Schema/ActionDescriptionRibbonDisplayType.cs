namespace Microsoft.ConfigurationManagement.AdminConsole.Schema {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ActionDescription.RibbonDisplayType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.A" +
		"dminConsole.Schema")]
	public enum ActionDescriptionRibbonDisplayType : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		TextAndLargeImage = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		TextAndSmallImage = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SmallImageOnly = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		TextOnly = 3,
	}
}
