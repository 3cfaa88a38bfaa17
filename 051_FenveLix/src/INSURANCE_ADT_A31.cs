using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region INSURANCE_ADT_A31

	/// <summary>
	/// The explicit namespace matches what the serializer would derive from this CLR namespace, so
	/// moving the class elsewhere does not alter the contract.
	/// </summary>
	[DataContract(Name = "INSURANCE_ADT_A31", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class INSURANCE_ADT_A31 : AbstractGroup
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

	#region PROCEDURE_ADT_A31

	/// <summary>
	/// A distinct contract name from the A07 to A28 procedure groups despite identical members.
	/// </summary>
	[DataContract(Name = "PROCEDURE_ADT_A31", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_ADT_A31 : AbstractGroup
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
