using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "CNE", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class CNE : AbstractDataType
	{

		private string AlternateCodingSystemOIDField;

		private string AlternateCodingSystemVersionIDField;

		private string AlternateIdentifierField;

		private string AlternateTextField;

		private string AlternateValueSetOIDField;

		private DTM AlternateValueSetVersionIDField;

		private string CodingSystemOIDField;

		private string CodingSystemVersionIDField;

		private string IdentifierField;

		private string NameofAlternateCodingSystemField;

		private string NameofCodingSystemField;

		private string NameofSecondAlternateCodingSystemField;

		private string OriginalTextField;

		private string SecondAlternateCodingSystemOIDField;

		private string SecondAlternateCodingSystemVersionIDField;

		private string SecondAlternateIdentifierField;

		private string SecondAlternateTextField;

		private string SecondAlternateValueSetOIDField;

		private DTM SecondAlternateValueSetVersionIDField;

		private string TextField;

		private string ValueSetOIDField;

		private DTM ValueSetVersionIDField;

		[DataMember]
		public string AlternateCodingSystemOID
		{
			get
			{
				return this.AlternateCodingSystemOIDField;
			}
			set
			{
				this.AlternateCodingSystemOIDField = value;
			}
		}

		[DataMember]
		public string AlternateCodingSystemVersionID
		{
			get
			{
				return this.AlternateCodingSystemVersionIDField;
			}
			set
			{
				this.AlternateCodingSystemVersionIDField = value;
			}
		}

		[DataMember]
		public string AlternateIdentifier
		{
			get
			{
				return this.AlternateIdentifierField;
			}
			set
			{
				this.AlternateIdentifierField = value;
			}
		}

		[DataMember]
		public string AlternateText
		{
			get
			{
				return this.AlternateTextField;
			}
			set
			{
				this.AlternateTextField = value;
			}
		}

		[DataMember]
		public string AlternateValueSetOID
		{
			get
			{
				return this.AlternateValueSetOIDField;
			}
			set
			{
				this.AlternateValueSetOIDField = value;
			}
		}

		[DataMember]
		public DTM AlternateValueSetVersionID
		{
			get
			{
				return this.AlternateValueSetVersionIDField;
			}
			set
			{
				this.AlternateValueSetVersionIDField = value;
			}
		}

		[DataMember]
		public string CodingSystemOID
		{
			get
			{
				return this.CodingSystemOIDField;
			}
			set
			{
				this.CodingSystemOIDField = value;
			}
		}

		[DataMember]
		public string CodingSystemVersionID
		{
			get
			{
				return this.CodingSystemVersionIDField;
			}
			set
			{
				this.CodingSystemVersionIDField = value;
			}
		}

		[DataMember]
		public string Identifier
		{
			get
			{
				return this.IdentifierField;
			}
			set
			{
				this.IdentifierField = value;
			}
		}

		[DataMember]
		public string NameofAlternateCodingSystem
		{
			get
			{
				return this.NameofAlternateCodingSystemField;
			}
			set
			{
				this.NameofAlternateCodingSystemField = value;
			}
		}

		[DataMember]
		public string NameofCodingSystem
		{
			get
			{
				return this.NameofCodingSystemField;
			}
			set
			{
				this.NameofCodingSystemField = value;
			}
		}

		[DataMember]
		public string NameofSecondAlternateCodingSystem
		{
			get
			{
				return this.NameofSecondAlternateCodingSystemField;
			}
			set
			{
				this.NameofSecondAlternateCodingSystemField = value;
			}
		}

		[DataMember]
		public string OriginalText
		{
			get
			{
				return this.OriginalTextField;
			}
			set
			{
				this.OriginalTextField = value;
			}
		}

		[DataMember]
		public string SecondAlternateCodingSystemOID
		{
			get
			{
				return this.SecondAlternateCodingSystemOIDField;
			}
			set
			{
				this.SecondAlternateCodingSystemOIDField = value;
			}
		}

		[DataMember]
		public string SecondAlternateCodingSystemVersionID
		{
			get
			{
				return this.SecondAlternateCodingSystemVersionIDField;
			}
			set
			{
				this.SecondAlternateCodingSystemVersionIDField = value;
			}
		}

		[DataMember]
		public string SecondAlternateIdentifier
		{
			get
			{
				return this.SecondAlternateIdentifierField;
			}
			set
			{
				this.SecondAlternateIdentifierField = value;
			}
		}

		[DataMember]
		public string SecondAlternateText
		{
			get
			{
				return this.SecondAlternateTextField;
			}
			set
			{
				this.SecondAlternateTextField = value;
			}
		}

		[DataMember]
		public string SecondAlternateValueSetOID
		{
			get
			{
				return this.SecondAlternateValueSetOIDField;
			}
			set
			{
				this.SecondAlternateValueSetOIDField = value;
			}
		}

		[DataMember]
		public DTM SecondAlternateValueSetVersionID
		{
			get
			{
				return this.SecondAlternateValueSetVersionIDField;
			}
			set
			{
				this.SecondAlternateValueSetVersionIDField = value;
			}
		}

		[DataMember]
		public string Text
		{
			get
			{
				return this.TextField;
			}
			set
			{
				this.TextField = value;
			}
		}

		[DataMember]
		public string ValueSetOID
		{
			get
			{
				return this.ValueSetOIDField;
			}
			set
			{
				this.ValueSetOIDField = value;
			}
		}

		[DataMember]
		public DTM ValueSetVersionID
		{
			get
			{
				return this.ValueSetVersionIDField;
			}
			set
			{
				this.ValueSetVersionIDField = value;
			}
		}
	}
}
