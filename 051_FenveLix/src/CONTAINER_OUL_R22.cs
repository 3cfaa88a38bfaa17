namespace FenveLix;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name = "CONTAINER_OUL_R22", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
public class CONTAINER_OUL_R22 : WelriFen.DataTypes.AbstractGroup
{

	private INV? iNVField;

	private SAC? sACField;

	[System.Runtime.Serialization.DataMemberAttribute()]
	public INV? INV
	{
		get
		{
			return this.iNVField;
		}
		set
		{
			this.iNVField = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public SAC? SAC
	{
		get
		{
			return this.sACField;
		}
		set
		{
			this.sACField = value;
		}
	}
}
