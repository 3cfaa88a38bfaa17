using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "CQ", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class CQ : AbstractDataType
	{

		private WelriFen.DataTypes.NM QuantityField;

        private CWE UnitsField;

		[DataMember]
		public WelriFen.DataTypes.NM Quantity
		{
			get
			{
				return this.QuantityField;
			}
			set
			{
				this.QuantityField = value;
			}
		}

		[DataMember]
		public CWE Units
		{
			get
			{
				return this.UnitsField;
			}
			set
			{
				this.UnitsField = value;
			}
		}
	}
}
