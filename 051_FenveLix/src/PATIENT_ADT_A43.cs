using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region PATIENT_ADT_A43

	/// <summary>
	/// Compared with the A39 patient group this drops PV1 and adds an ARV array, which is written
	/// first in alphabetical order.
	/// </summary>
	[DataContract(Name = "PATIENT_ADT_A43", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_ADT_A43 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the ARV value.
		/// </summary>
		[DataMember]
		public ARV[] ARV { get; set; }
		/// <summary>
		/// Gets or sets the MRG value.
		/// </summary>
		[DataMember]
		public MRG MRG { get; set; }
		/// <summary>
		/// Gets or sets the PD1 value.
		/// </summary>
		[DataMember]
		public PD1 PD1 { get; set; }
		/// <summary>
		/// Gets or sets the PID value.
		/// </summary>
		[DataMember]
		public PID PID { get; set; }
	}

	#endregion

	#region PATIENT_ADT_A44

	/// <summary>
	/// Identical members to PATIENT_ADT_A43 under its own contract name; a member added to one is
	/// not added to the other.
	/// </summary>
	[DataContract(Name = "PATIENT_ADT_A44", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_ADT_A44 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the ARV value.
		/// </summary>
		[DataMember]
		public ARV[] ARV { get; set; }
		/// <summary>
		/// Gets or sets the MRG value.
		/// </summary>
		[DataMember]
		public MRG MRG { get; set; }
		/// <summary>
		/// Gets or sets the PD1 value.
		/// </summary>
		[DataMember]
		public PD1 PD1 { get; set; }
		/// <summary>
		/// Gets or sets the PID value.
		/// </summary>
		[DataMember]
		public PID PID { get; set; }
	}

	#endregion

}
