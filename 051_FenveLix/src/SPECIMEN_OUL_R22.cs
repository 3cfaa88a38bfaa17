namespace FenveLix;

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name = "SPECIMEN_OUL_R22", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
public class SPECIMEN_OUL_R22 : WelriFen.DataTypes.AbstractGroup
{
	private CONTAINER_OUL_R22[]? cONTAINERField;

	private OBX[]? oBXField;

	private ORDER_OUL_R22[]? oRDERField;

	private SPECIMEN_OBSERVATION_OUL_R22[]? sPECIMEN_OBSERVATIONField;

	private SPM? sPMField;

	[System.Runtime.Serialization.DataMemberAttribute()]
	public CONTAINER_OUL_R22[]? CONTAINER
	{
		get
		{
			return this.cONTAINERField;
		}
		set
		{
			this.cONTAINERField = value;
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
	public ORDER_OUL_R22[]? ORDER
	{
		get
		{
			return this.oRDERField;
		}
		set
		{
			this.oRDERField = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public SPECIMEN_OBSERVATION_OUL_R22[]? SPECIMEN_OBSERVATION
	{
		get
		{
			return this.sPECIMEN_OBSERVATIONField;
		}
		set
		{
			this.sPECIMEN_OBSERVATIONField = value;
		}
	}

	[System.Runtime.Serialization.DataMemberAttribute()]
	public SPM? SPM
	{
		get
		{
			return this.sPMField;
		}
		set
		{
			this.sPMField = value;
		}
	}
}
