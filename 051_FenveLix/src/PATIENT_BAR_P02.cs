using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	#region PATIENT_BAR_P02

	/// <summary>
	/// Unlike the merge groups, DB1 here is an array that may repeat, and it sorts ahead of PD1,
	/// PID and PV1.
	/// </summary>
	[DataContract(Name = "PATIENT_BAR_P02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
	public class PATIENT_BAR_P02 : AbstractGroup
	{
		/// <summary>
		/// Gets or sets the DB1 value.
		/// </summary>
		[DataMember]
		public DB1[] DB1 { get; set; }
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
