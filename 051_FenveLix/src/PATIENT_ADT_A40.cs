using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region PATIENT_ADT_A40

	/// <summary>
	/// Members serialize alphabetically as MRG, PD1, PID, PV1 since none sets Order; declaration
	/// order has no effect.
	/// </summary>
	[DataContract(Name = "PATIENT_ADT_A40", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_ADT_A40 : AbstractGroup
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
