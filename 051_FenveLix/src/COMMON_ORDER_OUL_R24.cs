namespace FenveLix;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name = "COMMON_ORDER_OUL_R24", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
public class COMMON_ORDER_OUL_R24 : WelriFen.DataTypes.AbstractGroup
{

	private ORC? oRCField;

	private ORDER_DOCUMENT_OUL_R24[]? oRDER_DOCUMENTField;

	private PRT[]? pRTField;

	[System.Runtime.Serialization.DataMemberAttribute()]
	public ORC? ORC
	{
		get
		{
			return this.oRCField;
		}
		set
		{
			this.oRCField = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public ORDER_DOCUMENT_OUL_R24[]? ORDER_DOCUMENT
	{
		get
		{
			return this.oRDER_DOCUMENTField;
		}
		set
		{
			this.oRDER_DOCUMENTField = value;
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
