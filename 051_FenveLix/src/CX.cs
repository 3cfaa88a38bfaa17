using WelriFen;
using WelriFen.DataTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace FenveLix
{
    [DebuggerStepThroughAttribute]
    [DataContract(Name = "CX", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	public class CX : AbstractDataType
	{

		private CWE AssigningAgencyorDepartmentField;

		private HD AssigningAuthorityField;

		private HD AssigningFacilityField;

		private CWE AssigningJurisdictionField;

		private string CheckDigitSchemeField;

		private WelriFen.DataTypes.DT EffectiveDateField;

		private WelriFen.DataTypes.DT ExpirationDateField;

		private string IDField;

		private string IdentifierCheckDigitField;

		private string IdentifierTypeCodeField;

		private string SecurityCheckField;

		private string SecurityCheckSchemeField;

		private WelriFen.DataTypes.DT effectivedateDTField;

		private string identifiertypecodeIDField;

		[DataMember]
		public CWE AssigningAgencyorDepartment
		{
			get
			{
				return this.AssigningAgencyorDepartmentField;
			}
			set
			{
				this.AssigningAgencyorDepartmentField = value;
			}
		}

		[DataMember]
		public HD AssigningAuthority
		{
			get
			{
				return this.AssigningAuthorityField;
			}
			set
			{
				this.AssigningAuthorityField = value;
			}
		}

		[DataMember]
		public HD AssigningFacility
		{
			get
			{
				return this.AssigningFacilityField;
			}
			set
			{
				this.AssigningFacilityField = value;
			}
		}

		[DataMember]
		public CWE AssigningJurisdiction
		{
			get
			{
				return this.AssigningJurisdictionField;
			}
			set
			{
				this.AssigningJurisdictionField = value;
			}
		}

		[DataMember]
		public string CheckDigitScheme
		{
			get
			{
				return this.CheckDigitSchemeField;
			}
			set
			{
				this.CheckDigitSchemeField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.DT EffectiveDate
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
		public WelriFen.DataTypes.DT ExpirationDate
		{
			get
			{
				return this.ExpirationDateField;
			}
			set
			{
				this.ExpirationDateField = value;
			}
		}

		[DataMember]
		public string ID
		{
			get
			{
				return this.IDField;
			}
			set
			{
				this.IDField = value;
			}
		}

		[DataMember]
		public string IdentifierCheckDigit
		{
			get
			{
				return this.IdentifierCheckDigitField;
			}
			set
			{
				this.IdentifierCheckDigitField = value;
			}
		}

		[DataMember]
		public string IdentifierTypeCode
		{
			get
			{
				return this.IdentifierTypeCodeField;
			}
			set
			{
				this.IdentifierTypeCodeField = value;
			}
		}

		[DataMember]
		public string SecurityCheck
		{
			get
			{
				return this.SecurityCheckField;
			}
			set
			{
				this.SecurityCheckField = value;
			}
		}

		[DataMember]
		public string SecurityCheckScheme
		{
			get
			{
				return this.SecurityCheckSchemeField;
			}
			set
			{
				this.SecurityCheckSchemeField = value;
			}
		}

		[DataMember]
		public WelriFen.DataTypes.DT effectivedateDT
		{
			get
			{
				return this.effectivedateDTField;
			}
			set
			{
				this.effectivedateDTField = value;
			}
		}

		[DataMember]
		public string identifiertypecodeID
		{
			get
			{
				return this.identifiertypecodeIDField;
			}
			set
			{
				this.identifiertypecodeIDField = value;
			}
		}
	}
}
