/*
 * Ties an FT1 segment to a single FINANCIAL_PROCEDURE_DFT_P03 group. Both are data members, and
 * neither property checks or copies what it is given.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class FINANCIAL_DFT_P03 : AbstractGroup
	{
		#region Declarations
		private FINANCIAL_PROCEDURE_DFT_P03 FINANCIAL_PROCEDUREField;
		private FT1 FT1Field;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public FINANCIAL_PROCEDURE_DFT_P03 FINANCIAL_PROCEDURE
		{
			get
			{
				return FINANCIAL_PROCEDUREField;
			}
			set
			{
				FINANCIAL_PROCEDUREField = value;
			}
		}
		[DataMember()]
		public FT1 FT1
		{
			get
			{
				return FT1Field;
			}
			set
			{
				FT1Field = value;
			}
		}
		#endregion	//Accessors
	}
}
