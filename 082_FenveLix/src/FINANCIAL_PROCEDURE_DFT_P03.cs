/*
 * Pairs a single PR1 with a ROL array and fills the procedure slot of FINANCIAL_DFT_P03; the ROL
 * array may be null or empty.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class FINANCIAL_PROCEDURE_DFT_P03 : AbstractGroup
	{
		#region Declarations
		private PR1 PR1Field;
		private ROL[] ROLField;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public PR1 PR1
		{
			get
			{
				return PR1Field;
			}
			set
			{
				PR1Field = value;
			}
		}
		[DataMember()]
		public ROL[] ROL
		{
			get
			{
				return ROLField;
			}
			set
			{
				ROLField = value;
			}
		}
		#endregion	//Accessors
	}
}
