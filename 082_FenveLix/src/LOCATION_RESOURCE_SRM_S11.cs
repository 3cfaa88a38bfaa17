using WelriFen.DataTypes;

namespace FenveLix
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Runtime.Serialization.DataContractAttribute(Name="LOCATION_RESOURCE_SRM_S11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class LOCATION_RESOURCE_SRM_S11 : AbstractGroup
	{
		private AIL AILField;

		private APR APRField;

		private NTE[] NTEField;

		[System.Runtime.Serialization.DataMemberAttribute()]
		public AIL AIL
		{
			get { return this.AILField; }
			set { this.AILField = value; }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public APR APR
		{
			get { return this.APRField; }
			set { this.APRField = value; }
		}

		[System.Runtime.Serialization.DataMemberAttribute()]
		public NTE[] NTE
		{
			get { return this.NTEField; }
			set { this.NTEField = value; }
		}
	}
}
