/*
 * Holds a PV1 and an NTE array and is the registration group nested in DONOR_DER_O44; its setters
 * accept any value, including null.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONOR_REGISTRATION_DER_O44 : AbstractGroup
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
