using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "DIN", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class DIN : AbstractDataType
	{
		
		private WelriFen.DataTypes.DTM DateField;
		
		private CWE InstitutionNameField;
		
        private TS _dateField;

		[DataMember]
		public WelriFen.DataTypes.DTM Date
		{
			get
			{
				return this.DateField;
			}
			set
			{
				this.DateField = value;
			}
		}

		[DataMember]
		public CWE InstitutionName
		{
			get
			{
				return this.InstitutionNameField;
			}
			set
			{
				this.InstitutionNameField = value;
			}
		}

		[DataMember]
		public TS _date
		{
			get
			{
				return this._dateField;
			}
			set
			{
				this._dateField = value;
			}
		}
	}
}
