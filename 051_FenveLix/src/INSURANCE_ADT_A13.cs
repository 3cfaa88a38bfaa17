using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region INSURANCE_ADT_A13

	/// <summary>
	/// IN3 is an array and may repeat, while IN1 and IN2 are single; no member is marked
	/// IsRequired, so an absent element deserializes as null.
	/// </summary>
	[DataContract(Name = "INSURANCE_ADT_A13", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class INSURANCE_ADT_A13 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the IN1 value.
		/// </summary>
		[DataMember]
		public IN1 IN1 { get; set; }
		/// <summary>
		/// Gets or sets the IN2 value.
		/// </summary>
		[DataMember]
		public IN2 IN2 { get; set; }
		/// <summary>
		/// Gets or sets the IN3 value.
		/// </summary>
		[DataMember]
		public IN3[] IN3 { get; set; }
	}

	#endregion

	#region PROCEDURE_ADT_A13

	/// <summary>
	/// Renaming this class keeps its wire name; changing the Name string breaks existing clients.
	/// </summary>
	[DataContract(Name = "PROCEDURE_ADT_A13", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_ADT_A13 : AbstractGroup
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
