/*
 * Holds PID and PD1 segments, arrays of AL1, ARV, NTE and OBX, and a DONOR_REGISTRATION_DER_O44
 * group. It is the DER_O44 counterpart of the DEO_O45 donor group, with PD1 and AL1 added.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class DONOR_DER_O44 : AbstractGroup
	{
		#region Declarations
		private AL1[] AL1Field;
		private ARV[] ARVField;
		private DONOR_REGISTRATION_DER_O44 DONOR_REGISTRATIONField;
		private NTE[] NTEField;
		private OBX[] OBXField;
		private PD1 PD1Field;
		private PID PIDField;
		#endregion	//Declarations

		#region Accessors
		/// <summary>
		/// With no Order set, members serialize in alphabetical order of name, so AL1 comes first
		/// and PID last; renaming a property also renames its serialized element.
		/// </summary>
		[DataMember()]
		public AL1[] AL1
		{
			get
			{
				return AL1Field;
			}
			set
			{
				AL1Field = value;
			}
		}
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
		public DONOR_REGISTRATION_DER_O44 DONOR_REGISTRATION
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
		public PD1 PD1
		{
			get
			{
				return PD1Field;
			}
			set
			{
				PD1Field = value;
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
