namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ItemsChoiceType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	public enum ItemsChoiceType : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		PredefinedIntegralValidationRule = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		TextValidationRule = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		PredefinedTextValidationRule = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		IntegralValidationRule = 3,
	}
}
