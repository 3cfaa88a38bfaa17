using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region VISIT_BAR_P01

	/// <summary>
	/// Nests the INSURANCE_BAR_P01 and PROCEDURE_BAR_P01 groups as arrays. Element names come from
	/// the property names, so they appear as INSURANCE and PROCEDURE, sorting between GT1 and NK1
	/// and between OBX and PRT. Single members such as PV1 and UB1 hold one segment at most, while
	/// the arrays may repeat.
	/// </summary>
	[DataContract(Name = "VISIT_BAR_P01", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class VISIT_BAR_P01 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the ACC value.
		/// </summary>
		[DataMember]
		public ACC ACC { get; set; }
		/// <summary>
		/// Gets or sets the AL1 value.
		/// </summary>
		[DataMember]
		public AL1[] AL1 { get; set; }
		/// <summary>
		/// Gets or sets the DB1 value.
		/// </summary>
		[DataMember]
		public DB1[] DB1 { get; set; }
		/// <summary>
		/// Gets or sets the DG1 value.
		/// </summary>
		[DataMember]
		public DG1[] DG1 { get; set; }
		/// <summary>
		/// Gets or sets the DRG value.
		/// </summary>
		[DataMember]
		public DRG DRG { get; set; }
		/// <summary>
		/// Gets or sets the GT1 value.
		/// </summary>
		[DataMember]
		public GT1[] GT1 { get; set; }
		/// <summary>
		/// Gets or sets the INSURANCE value.
		/// </summary>
		[DataMember]
		public INSURANCE_BAR_P01[] INSURANCE { get; set; }
		/// <summary>
		/// Gets or sets the NK1 value.
		/// </summary>
		[DataMember]
		public NK1[] NK1 { get; set; }
		/// <summary>
		/// Gets or sets the OBX value.
		/// </summary>
		[DataMember]
		public OBX[] OBX { get; set; }
		/// <summary>
		/// Gets or sets the PROCEDURE value.
		/// </summary>
		[DataMember]
		public PROCEDURE_BAR_P01[] PROCEDURE { get; set; }
		/// <summary>
		/// Gets or sets the PRT value.
		/// </summary>
		[DataMember]
		public PRT[] PRT { get; set; }
		/// <summary>
		/// Gets or sets the PV1 value.
		/// </summary>
		[DataMember]
		public PV1 PV1 { get; set; }
		/// <summary>
		/// Gets or sets the PV2 value.
		/// </summary>
		[DataMember]
		public PV2 PV2 { get; set; }
		/// <summary>
		/// Gets or sets the ROL value.
		/// </summary>
		[DataMember]
		public ROL[] ROL { get; set; }
		/// <summary>
		/// Gets or sets the UB1 value.
		/// </summary>
		[DataMember]
		public UB1 UB1 { get; set; }
		/// <summary>
		/// Gets or sets the UB2 value.
		/// </summary>
		[DataMember]
		public UB2 UB2 { get; set; }
	}

	#endregion

	#region PROCEDURE_BAR_P01

	/// <summary>
	/// Inside VISIT_BAR_P01 this appears under the PROCEDURE element; renaming that property
	/// changes the element name, not this contract name.
	/// </summary>
	[DataContract(Name = "PROCEDURE_BAR_P01", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_BAR_P01 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the PR1 value.
		/// </summary>
		[DataMember]
		public PR1 PR1 { get; set; }
		/// <summary>
		/// Gets or sets the ROL value.
		/// </summary>
		[DataMember]
		public ROL[] ROL { get; set; }
	}

	#endregion

}
