/*
 * Groups single IN1, IN2 and IN3 segments as data members. None is an array, so each appears at
 * most once per group, and unset ones stay null.
 */
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract()]
	public class INSURANCE_DFT_P03 : AbstractGroup
	{
		#region Declarations
		private IN1 IN1Field;
		private IN2 IN2Field;
		private IN3 IN3Field;
		#endregion	//Declarations

		#region Accessors
		[DataMember()]
		public IN1 IN1
		{
			get
			{
				return IN1Field;
			}
			set
			{
				IN1Field = value;
			}
		}
		[DataMember()]
		public IN2 IN2
		{
			get
			{
				return IN2Field;
			}
			set
			{
				IN2Field = value;
			}
		}
		[DataMember()]
		public IN3 IN3
		{
			get
			{
				return IN3Field;
			}
			set
			{
				IN3Field = value;
			}
		}
		#endregion	//Accessors
	}
}
