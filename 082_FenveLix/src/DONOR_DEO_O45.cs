/*
 * Collects the PID segment with arrays of OBX, NTE and ARV and one nested
 * DONOR_REGISTRATION_DEO_O45 group. All of them are exposed as data members that hold exactly what
 * was last assigned.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONOR_DEO_O45 : AbstractGroup
	{
		#region Declarations
		/// <summary>
		/// Repeating members are arrays, so callers can tell a null array from an empty one even
		/// though neither carries any entries.
		/// </summary>
		private ARV[] ARVField;
		private DONOR_REGISTRATION_DEO_O45 DONOR_REGISTRATIONField;
		private NTE[] NTEField;
		private OBX[] OBXField;
		private PID PIDField;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public ARV[] ARV
		{
			get
			{
				return ARVField;
			}
			set
			{
				ARVField = value;
			}
		}
		[DataMember()]
		public DONOR_REGISTRATION_DEO_O45 DONOR_REGISTRATION
		{
			get
			{
				return DONOR_REGISTRATIONField;
			}
			set
			{
				DONOR_REGISTRATIONField = value;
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
		public OBX[] OBX
		{
			get
			{
				return OBXField;
			}
			set
			{
				OBXField = value;
			}
		}
		[DataMember()]
		public PID PID
		{
			get
			{
				return PIDField;
			}
			set
			{
				PIDField = value;
			}
		}
		#endregion	//Accessors
	}
}
