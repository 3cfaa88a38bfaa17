namespace FenveLix;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name = "TIMING_QTY_OUL_R23", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
public class TIMING_QTY_OUL_R23 : WelriFen.DataTypes.AbstractGroup
{
	private TQ1? tQ1Field;

	private TQ2[]? tQ2Field;

	[System.Runtime.Serialization.DataMemberAttribute()]
	public TQ1? TQ1
	{
		get
		{
			return this.tQ1Field;
		}
		set
		{
			this.tQ1Field = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public TQ2[]? TQ2
	{
		get
		{
			return this.tQ2Field;
		}
		set
		{
			this.tQ2Field = value;
		}
	}
}
