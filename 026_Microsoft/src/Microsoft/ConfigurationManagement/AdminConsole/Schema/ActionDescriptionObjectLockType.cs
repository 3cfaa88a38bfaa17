namespace Microsoft.ConfigurationManagement.AdminConsole.Schema {

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ActionDescription.ObjectLockType", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.A" +
		"dminConsole.Schema")]
	public enum ActionDescriptionObjectLockType : int {
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		None = 0,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		LockRequired = 1,
		
		[System.Runtime.Serialization.EnumMemberAttribute()]
		LockForEdit = 2,
	}
}
