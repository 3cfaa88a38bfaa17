using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "ERL", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class ERL : AbstractDataType
	{
		
		private WelriFen.DataTypes.NM ComponentNumberField;
		
		private WelriFen.DataTypes.NM FieldPositionField;
		
		private WelriFen.DataTypes.NM FieldRepetitionField;
		
		private string SegmentIDField;
		
		private WelriFen.DataTypes.NM SegmentSequenceField;
		
        private WelriFen.DataTypes.NM SubComponentNumberField;

		[DataMember]
		public WelriFen.DataTypes.NM ComponentNumber
		{
			get
			{
				return this.ComponentNumberField;
			}
			set
			{
				this.ComponentNumberField = value;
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
		public WelriFen.DataTypes.NM FieldRepetition
		{
			get
			{
				return this.FieldRepetitionField;
			}
			set
			{
				this.FieldRepetitionField = value;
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

		[DataMember]
		public WelriFen.DataTypes.NM SubComponentNumber
		{
			get
			{
				return this.SubComponentNumberField;
			}
			set
			{
				this.SubComponentNumberField = value;
			}
		}
	}
}
