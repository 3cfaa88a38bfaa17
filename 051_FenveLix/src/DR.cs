using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "DR", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class DR : AbstractDataType
	{
		
		private WelriFen.DataTypes.DTM RangeEndDateTimeField;
		
        private WelriFen.DataTypes.DTM RangeStartDateTimeField;

		[DataMember]
		public WelriFen.DataTypes.DTM RangeEndDateTime
		{
			get
			{
				return this.RangeEndDateTimeField;
			}
			set
			{
				this.RangeEndDateTimeField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.DTM RangeStartDateTime
		{
			get
			{
				return this.RangeStartDateTimeField;
			}
			set
			{
				this.RangeStartDateTimeField = value;
			}
		}
	}
}
