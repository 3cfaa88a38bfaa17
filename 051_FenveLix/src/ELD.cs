using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "ELD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class ELD : AbstractDataType
	{
		
		private CWE CodeIdentifyingErrorField;
		
		private WelriFen.DataTypes.NM FieldPositionField;
		
		private string SegmentIDField;
		
        private WelriFen.DataTypes.NM SegmentSequenceField;

		[DataMember]
		public CWE CodeIdentifyingError
		{
			get
			{
				return this.CodeIdentifyingErrorField;
			}
			set
			{
				this.CodeIdentifyingErrorField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.NM FieldPosition
		{
			get
			{
				return this.FieldPositionField;
			}
			set
			{
				this.FieldPositionField = value;
			}
		}

		[DataMember]
		public string SegmentID
		{
			get
			{
				return this.SegmentIDField;
			}
			set
			{
				this.SegmentIDField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.NM SegmentSequence
		{
			get
			{
				return this.SegmentSequenceField;
			}
			set
			{
				this.SegmentSequenceField = value;
			}
		}
	}
}
