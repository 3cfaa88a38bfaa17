using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region INSURANCE_ADT_A16

	/// <summary>
	/// Beyond the IN1, IN2 and IN3 shape of the A08 insurance group this adds AUT, RF1 and ROL
	/// arrays; with no Order set they sort alphabetically, so AUT is written first and ROL last.
	/// </summary>
	[DataContract(Name = "INSURANCE_ADT_A16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class INSURANCE_ADT_A16 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the AUT value.
		/// </summary>
		[DataMember]
		public AUT[] AUT { get; set; }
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
		/// Gets or sets the RF1 value.
		/// </summary>
		[DataMember]
		public RF1[] RF1 { get; set; }
		/// <summary>
		/// Gets or sets the ROL value.
		/// </summary>
		[DataMember]
		public ROL[] ROL { get; set; }
	}

	#endregion

	#region PROCEDURE_ADT_A16

	/// <summary>
	/// Same members as the other procedure groups, kept under its own contract name.
	/// </summary>
	[DataContract(Name = "PROCEDURE_ADT_A16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PROCEDURE_ADT_A16 : AbstractGroup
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
