using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "CNN", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class CNN : AbstractDataType
	{

		private string AssigningAuthorityNamespaceIDField;

		private string AssigningAuthorityUniversalIDField;

		private string AssigningAuthorityUniversalIDTypeField;

		private string DegreeegMDField;

		private string FamilyNameField;

		private string GivenNameField;

		private string IDNumberField;

		private string PrefixegDRField;

		private string SecondandFurtherGivenNamesorInitialsThereofField;

		private string SourceTableField;

		private string SuffixegJRorIIIField;

		[DataMember]
		public string AssigningAuthorityNamespaceID
		{
			get
			{
				return this.AssigningAuthorityNamespaceIDField;
			}
			set
			{
				this.AssigningAuthorityNamespaceIDField = value;
			}
		}

		[DataMember]
		public string AssigningAuthorityUniversalID
		{
			get
			{
				return this.AssigningAuthorityUniversalIDField;
			}
			set
			{
				this.AssigningAuthorityUniversalIDField = value;
			}
		}

		[DataMember]
		public string AssigningAuthorityUniversalIDType
		{
			get
			{
				return this.AssigningAuthorityUniversalIDTypeField;
			}
			set
			{
				this.AssigningAuthorityUniversalIDTypeField = value;
			}
		}

		[DataMember]
		public string DegreeegMD
		{
			get
			{
				return this.DegreeegMDField;
			}
			set
			{
				this.DegreeegMDField = value;
			}
		}

		[DataMember]
		public string FamilyName
		{
			get
			{
				return this.FamilyNameField;
			}
			set
			{
				this.FamilyNameField = value;
			}
		}

		[DataMember]
		public string GivenName
		{
			get
			{
				return this.GivenNameField;
			}
			set
			{
				this.GivenNameField = value;
			}
		}

		[DataMember]
		public string IDNumber
		{
			get
			{
				return this.IDNumberField;
			}
			set
			{
				this.IDNumberField = value;
			}
		}

		[DataMember]
		public string PrefixegDR
		{
			get
			{
				return this.PrefixegDRField;
			}
			set
			{
				this.PrefixegDRField = value;
			}
		}

		[DataMember]
		public string SecondandFurtherGivenNamesorInitialsThereof
		{
			get
			{
				return this.SecondandFurtherGivenNamesorInitialsThereofField;
			}
			set
			{
				this.SecondandFurtherGivenNamesorInitialsThereofField = value;
			}
		}

		[DataMember]
		public string SourceTable
		{
			get
			{
				return this.SourceTableField;
			}
			set
			{
				this.SourceTableField = value;
			}
		}

		[DataMember]
		public string SuffixegJRorIII
		{
			get
			{
				return this.SuffixegJRorIIIField;
			}
			set
			{
				this.SuffixegJRorIIIField = value;
			}
		}
	}
}
