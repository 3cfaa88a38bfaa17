using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region INSURANCE_BAR_P01

	/// <summary>
	/// Adds a ROL array to the IN1, IN2, IN3 shape of the ADT insurance groups; ROL is written last
	/// alphabetically.
	/// </summary>
	[DataContract(Name = "INSURANCE_BAR_P01", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class INSURANCE_BAR_P01 : AbstractGroup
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
		/// <summary>
		/// Gets or sets the ROL value.
		/// </summary>
		[DataMember]
		public ROL[] ROL { get; set; }
	}

	#endregion

}
