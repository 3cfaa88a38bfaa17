using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "EIP", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class EIP : AbstractDataType
	{
		
		private EI FillerAssignedIdentifierField;
		
		private EI PlacerAssignedIdentifierField;
		
		private EI parentsfillerordernumberField;
		
        private EI parentsplacerordernumberField;

		[DataMember]
		public EI FillerAssignedIdentifier
		{
			get
			{
				return this.FillerAssignedIdentifierField;
			}
			set
			{
				this.FillerAssignedIdentifierField = value;
			}
		}

		[DataMember]
		public EI PlacerAssignedIdentifier
		{
			get
			{
				return this.PlacerAssignedIdentifierField;
			}
			set
			{
				this.PlacerAssignedIdentifierField = value;
			}
		}

		[DataMember]
		public EI parentsfillerordernumber
		{
			get
			{
				return this.parentsfillerordernumberField;
			}
			set
			{
				this.parentsfillerordernumberField = value;
			}
		}

		[DataMember]
		public EI parentsplacerordernumber
		{
			get
			{
				return this.parentsplacerordernumberField;
			}
			set
			{
				this.parentsplacerordernumberField = value;
			}
		}
	}
}
