namespace Microsoft.ConfigurationManagement.AdminConsole {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SmsFormType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.AdminC" +
		"onsole")]
	public enum SmsFormType : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		SimpleWizard = -3,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		TabbedDialog = -2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		CustomDialog = -1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Unknown = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		PropertySheet = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Wizard = 2,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		Dialog = 3,
	}
}
