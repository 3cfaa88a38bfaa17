namespace FenveLix;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name = "PATIENT_OUL_R22", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
public class PATIENT_OUL_R22 : WelriFen.DataTypes.AbstractGroup
{

	private ARV[]? aRVField;

	private NTE[]? nTEField;

	private OBX[]? oBXField;

	private PATIENT_OBSERVATION_OUL_R22[]? pATIENT_OBSERVATIONField;

	private PD1? pD1Field;

	private PID? pIDField;

	private PRT[]? pRTField;

	private VISIT_OUL_R22[]? vISITField;

	[System.Runtime.Serialization.DataMemberAttribute()]
	public ARV[]? ARV
	{
		get
		{
			return this.aRVField;
		}
		set
		{
			this.aRVField = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public NTE[]? NTE
	{
		get
		{
			return this.nTEField;
		}
		set
		{
			this.nTEField = value;
		}
	}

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
	public PATIENT_OBSERVATION_OUL_R22[]? PATIENT_OBSERVATION
	{
		get
		{
			return this.pATIENT_OBSERVATIONField;
		}
		set
		{
			this.pATIENT_OBSERVATIONField = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public PD1? PD1
	{
		get
		{
			return this.pD1Field;
		}
		set
		{
			this.pD1Field = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public PID? PID
	{
		get
		{
			return this.pIDField;
		}
		set
		{
			this.pIDField = value;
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
	public VISIT_OUL_R22[]? VISIT
	{
		get
		{
			return this.vISITField;
		}
		set
		{
			this.vISITField = value;
		}
	}
}
