namespace FenveLix;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name = "ORDER_DOCUMENT_OUL_R24", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
public class ORDER_DOCUMENT_OUL_R24 : WelriFen.DataTypes.AbstractGroup
{
	private OBX[]? oBXField;

	private PRT[]? pRTField;

	private TXA? tXAField;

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

	[System.Runtime.Serialization.DataMemberAttribute()]
	public TXA? TXA
	{
		get
		{
			return this.tXAField;
		}
		set
		{
			this.tXAField = value;
		}
	}
}
