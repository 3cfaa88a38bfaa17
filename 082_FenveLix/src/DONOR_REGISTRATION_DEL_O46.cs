/*
 * Pairs a PV1 segment with an NTE array as a data contract group. Both members may be null, and
 * assignment stores the caller's reference.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONOR_REGISTRATION_DEL_O46 : AbstractGroup
	{
		#region Declarations
		private NTE[] NTEField;
		private PV1 PV1Field;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public NTE[] NTE
		{
			get
			{
				return NTEField;
			}
			set
			{
				NTEField = value;
			}
		}
		[DataMember()]
		public PV1 PV1
		{
			get
			{
				return PV1Field;
			}
			set
			{
				PV1Field = value;
			}
		}
		#endregion	//Accessors
	}
}
