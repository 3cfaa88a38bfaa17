/*
 * Has the same two members as the DEL_O46 and DER_O44 registration groups, a PV1 and an NTE array,
 * and is the type nested inside DONOR_DEO_O45.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONOR_REGISTRATION_DEO_O45 : AbstractGroup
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
