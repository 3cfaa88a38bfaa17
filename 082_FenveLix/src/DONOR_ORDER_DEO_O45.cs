/*
 * Places an array of DONOR_OBSERVATION_DEO_O45 groups beside an OBR and an NTE array, mirroring
 * DONATION_ORDER_DEO_O45 but typed to donor observations.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONOR_ORDER_DEO_O45 : AbstractGroup
	{
		#region Declarations
		/// <summary>
		/// A null value leaves the group with no observations; elements are written in array order.
		/// </summary>
		private DONOR_OBSERVATION_DEO_O45[] DONOR_OBSERVATIONField;
		private NTE[] NTEField;
		private OBR OBRField;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public DONOR_OBSERVATION_DEO_O45[] DONOR_OBSERVATION
		{
			get
			{
				return DONOR_OBSERVATIONField;
			}
			set
			{
				DONOR_OBSERVATIONField = value;
			}
		}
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
		public OBR OBR
		{
			get
			{
				return OBRField;
			}
			set
			{
				OBRField = value;
			}
		}
		#endregion	//Accessors
	}
}
