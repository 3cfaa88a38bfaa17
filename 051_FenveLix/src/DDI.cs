using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "DDI", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class DDI : AbstractDataType
	{
		
		private WelriFen.DataTypes.NM DelayDaysField;
		
		private MO MonetaryAmountField;
		
		private WelriFen.DataTypes.NM NumberofDaysField;

		[DataMember]
		public WelriFen.DataTypes.NM DelayDays
		{
			get
			{
				return this.DelayDaysField;
			}
			set
			{
				this.DelayDaysField = value;
			}
		}

		[DataMember]
		public MO MonetaryAmount
		{
			get
			{
				return this.MonetaryAmountField;
			}
			set
			{
				this.MonetaryAmountField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.NM NumberofDays
		{
			get
			{
				return this.NumberofDaysField;
			}
			set
			{
				this.NumberofDaysField = value;
			}
		}
	}
}
