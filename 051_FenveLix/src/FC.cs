using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "FC", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class FC : AbstractDataType
	{

		private WelriFen.DataTypes.DTM EffectiveDateField;

		private TS EffectiveDateTSField;

		private CWE FinancialClassField;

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

		[DataMember]
		public TS EffectiveDateTS
		{
			get
			{
				return this.EffectiveDateTSField;
			}
			set
			{
				this.EffectiveDateTSField = value;
			}
		}

		[DataMember]
		public CWE FinancialClass
		{
			get
			{
				return this.FinancialClassField;
			}
			set
			{
				this.FinancialClassField = value;
			}
		}
	}
}
