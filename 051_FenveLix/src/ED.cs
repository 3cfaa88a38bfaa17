using System.Text;
using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "ED", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class ED : AbstractDataType
	{
		
		private string DataField;
		
		private string DataSubtypeField;
		
		private string EncodingField;
		
		private HD SourceApplicationField;
		
        private string TypeofDataField;

		[DataMember]
		public string Data
		{
			get
			{
				return this.DataField;
			}
			set
			{
				this.DataField = value;
			}
		}

		[DataMember]
		public string DataSubtype
		{
			get
			{
				return this.DataSubtypeField;
			}
			set
			{
				this.DataSubtypeField = value;
			}
		}

		[DataMember]
		public string Encoding
		{
			get
			{
				return this.EncodingField;
			}
			set
			{
				this.EncodingField = value;
			}
		}

		[DataMember]
		public HD SourceApplication
		{
			get
			{
				return this.SourceApplicationField;
			}
			set
			{
				this.SourceApplicationField = value;
			}
		}

		[DataMember]
		public string TypeofData
		{
			get
			{
				return this.TypeofDataField;
			}
			set
			{
				this.TypeofDataField = value;
			}
		}
	}
}
