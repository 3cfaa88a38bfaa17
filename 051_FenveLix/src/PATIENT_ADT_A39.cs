using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region PATIENT_ADT_A39

	/// <summary>
	/// All four members are single, so each group holds at most one of each, and any of them may
	/// arrive null.
	/// </summary>
	[DataContract(Name = "PATIENT_ADT_A39", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_ADT_A39 : AbstractGroup
	{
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
		/// <summary>
		/// Gets or sets the PV1 value.
		/// </summary>
		[DataMember]
		public PV1 PV1 { get; set; }
	}

	#endregion

}
