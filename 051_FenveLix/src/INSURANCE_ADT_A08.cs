using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region INSURANCE_ADT_A08

	/// <summary>
	/// No member sets Order, so elements are written in alphabetical name order regardless of
	/// declaration order; renaming a member can move it.
	/// </summary>
	[DataContract(Name = "INSURANCE_ADT_A08", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class INSURANCE_ADT_A08 : AbstractGroup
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

	#region PROCEDURE_ADT_A08

	/// <summary>
	/// Shaped like PROCEDURE_ADT_A07, yet a distinct contract name keeps the two from substituting
	/// for each other.
	/// </summary>
	[DataContract(Name = "PROCEDURE_ADT_A08", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_ADT_A08 : AbstractGroup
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
