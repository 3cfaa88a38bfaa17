using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region INSURANCE_ADT_A28

	/// <summary>
	/// Every member is optional on the wire because IsRequired defaults to false; a missing IN1
	/// comes back as null rather than failing deserialization.
	/// </summary>
	[DataContract(Name = "INSURANCE_ADT_A28", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class INSURANCE_ADT_A28 : AbstractGroup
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

	#region PROCEDURE_ADT_A28

	/// <summary>
	/// ROL may hold zero or more items, while PR1 holds at most one.
	/// </summary>
	[DataContract(Name = "PROCEDURE_ADT_A28", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_ADT_A28 : AbstractGroup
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
