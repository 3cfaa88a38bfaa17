namespace FenveLix;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name = "SPECIMEN_OBSERVATION_OUL_R23", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
public class SPECIMEN_OBSERVATION_OUL_R23 : WelriFen.DataTypes.AbstractGroup
{
	private OBX[]? oBXField;

	private PRT[]? pRTField;

	[System.Runtime.Serialization.DataMemberAttribute()]
	public OBX[]? OBX
	{
		get
		{
			return this.oBXField;
		}
		set
		{
			this.oBXField = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public PRT[]? PRT
	{
		get
		{
			return this.pRTField;
		}
		set
		{
			this.pRTField = value;
		}
	}
}
