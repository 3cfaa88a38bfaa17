using WelriFen.DataTypes;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="GENERAL_RESOURCE_SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class GENERAL_RESOURCE_SRR_S01 : AbstractGroup
	{
		private AIG AIGField;

		private NTE[] NTEField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public AIG AIG
		{
			get { return this.AIGField; }
			set { this.AIGField = value; }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public NTE[] NTE
		{
			get { return this.NTEField; }
			set { this.NTEField = value; }
		}
	}
}
