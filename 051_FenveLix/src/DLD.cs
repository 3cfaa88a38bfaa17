using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "DLD", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class DLD : AbstractDataType
	{
		
		private CWE DischargeLocationField;
		
		private WelriFen.DataTypes.DTM EffectiveDateField;

		[DataMember]
		public CWE DischargeLocation
		{
			get
			{
				return this.DischargeLocationField;
			}
			set
			{
				this.DischargeLocationField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.DTM EffectiveDate
		{
			get
			{
				return this.EffectiveDateField;
			}
			set
			{
				this.EffectiveDateField = value;
			}
		}
	}
}
