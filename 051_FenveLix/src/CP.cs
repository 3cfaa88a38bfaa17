using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "CP", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class CP : AbstractDataType
	{
		
		private WelriFen.DataTypes.NM FromValueField;
		
		private MO PriceField;
		
		private string PriceTypeField;
		
		private string RangeTypeField;
		
		private CWE RangeUnitsField;
		
        private WelriFen.DataTypes.NM ToValueField;

		[DataMember]
		public WelriFen.DataTypes.NM FromValue
		{
			get
			{
				return this.FromValueField;
			}
			set
			{
				this.FromValueField = value;
			}
		}

		[DataMember]
		public MO Price
		{
			get
			{
				return this.PriceField;
			}
			set
			{
				this.PriceField = value;
			}
		}

		[DataMember]
		public string PriceType
		{
			get
			{
				return this.PriceTypeField;
			}
			set
			{
				this.PriceTypeField = value;
			}
		}

		[DataMember]
		public string RangeType
		{
			get
			{
				return this.RangeTypeField;
			}
			set
			{
				this.RangeTypeField = value;
			}
		}

		[DataMember]
		public CWE RangeUnits
		{
			get
			{
				return this.RangeUnitsField;
			}
			set
			{
				this.RangeUnitsField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.NM ToValue
		{
			get
			{
				return this.ToValueField;
			}
			set
			{
				this.ToValueField = value;
			}
		}
	}
}
