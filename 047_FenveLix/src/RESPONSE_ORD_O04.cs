/*
 * Models a group of three repeating subgroups, PATIENT_ORD_O04, ORDER_DIET_ORD_O04 and
 * ORDER_TRAY_ORD_O04, declared for v24 through v281, and converts it between parsed segments and
 * ER7 text. ConsumeTextSegmentsForGroup fills each array through its subgroup type, in that order,
 * from one shared stack of segment strings. CanConsume decides from one segment string whether the
 * group may start there, and GetER7 writes the subgroups back in the same order. Which members
 * count as required depends on the version, through a static map that the static constructor fills
 * once per type and MAP_OF_SEGMENT_TO_REQUIRED exposes.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
	[DataContract]
	public class RESPONSE_ORD_O04 : AbstractGroup
	{
		/// <summary>
		/// Runs before first use of the type, after the field initializer has created the empty map
		/// it fills.
		/// </summary>
		static RESPONSE_ORD_O04()
		{
			//initialize static setup dictionaries.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORD_O04));
		}

		#region Properties
#pragma warning disable


		/// <summary>
		/// The position is 12 in v24, 7 in v25 and v251, and 8 from v26 on. The subgroup is
		/// optional in every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 PATIENT", 12)]
		[HL7Field(HL7Version.v24,     12, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORD_O04")]
		[HL7Field(HL7Version.v25,      7, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORD_O04")]
		[HL7Field(HL7Version.v251,     7, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORD_O04")]
		[HL7Field(HL7Version.v26,      8, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORD_O04")]
		[HL7Field(HL7Version.v27,      8, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORD_O04")]
		[HL7Field(HL7Version.v28,      8, HL7Repeat.False,   HL7Required.False,     "PATIENT_ORD_O04")]
		[HL7Field(HL7Version.v281,     8, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORD_O04")]
		public PATIENT_ORD_O04[] PATIENT { get; set; }


		/// <summary>
		/// This is marked optional in v24 and v25 but required from v251 onward. When IsRequired
		/// reports it required, CanConsume stops at this member.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("20 ORDER_DIET", 20)]
		[HL7Field(HL7Version.v24,     20, HL7Repeat.True,   HL7Required.False,     "ORDER_DIET_ORD_O04")]
		[HL7Field(HL7Version.v25,     11, HL7Repeat.True,   HL7Required.False,     "ORDER_DIET_ORD_O04")]
		[HL7Field(HL7Version.v251,    11, HL7Repeat.True,   HL7Required.True,     "ORDER_DIET_ORD_O04")]
		[HL7Field(HL7Version.v26,     12, HL7Repeat.True,   HL7Required.True,     "ORDER_DIET_ORD_O04")]
		[HL7Field(HL7Version.v27,     12, HL7Repeat.True,   HL7Required.True,     "ORDER_DIET_ORD_O04")]
		[HL7Field(HL7Version.v28,     14, HL7Repeat.True,   HL7Required.True,     "ORDER_DIET_ORD_O04")]
		[HL7Field(HL7Version.v281,    14, HL7Repeat.True,   HL7Required.True,     "ORDER_DIET_ORD_O04")]
		public ORDER_DIET_ORD_O04[] ORDER_DIET { get; set; }


		/// <summary>
		/// This is marked single in v24 and repeating from v25 on. Its position number moves from
		/// 33 to 20, then 21, then 24 across the versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("33 ORDER_TRAY", 33)]
		[HL7Field(HL7Version.v24,     33, HL7Repeat.False,   HL7Required.False,     "ORDER_TRAY_ORD_O04")]
		[HL7Field(HL7Version.v25,     20, HL7Repeat.True,   HL7Required.False,     "ORDER_TRAY_ORD_O04")]
		[HL7Field(HL7Version.v251,    20, HL7Repeat.True,   HL7Required.False,     "ORDER_TRAY_ORD_O04")]
		[HL7Field(HL7Version.v26,     21, HL7Repeat.True,   HL7Required.False,     "ORDER_TRAY_ORD_O04")]
		[HL7Field(HL7Version.v27,     21, HL7Repeat.True,   HL7Required.False,     "ORDER_TRAY_ORD_O04")]
		[HL7Field(HL7Version.v28,     24, HL7Repeat.True,   HL7Required.False,     "ORDER_TRAY_ORD_O04")]
		[HL7Field(HL7Version.v281,    24, HL7Repeat.True,   HL7Required.False,     "ORDER_TRAY_ORD_O04")]
		public ORDER_TRAY_ORD_O04[] ORDER_TRAY { get; set; }

#pragma warning restore
		#endregion Properties


		/// <summary>
		/// All three are arrays read with ProcessGroupArray. Swapping the calls would change which
		/// subgroup takes the segments at the top of the shared stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//PATIENT
			this.PATIENT = ProcessGroupArray<PATIENT_ORD_O04>(availableData, options, "PATIENT");

			//ORDER_DIET
			this.ORDER_DIET = ProcessGroupArray<ORDER_DIET_ORD_O04>(availableData, options, "ORDER_DIET");

			//ORDER_TRAY
			this.ORDER_TRAY = ProcessGroupArray<ORDER_TRAY_ORD_O04>(availableData, options, "ORDER_TRAY");
		}

		/// <summary>
		/// If PATIENT is not required and the segment does not open a PATIENT group, ORDER_DIET is
		/// tested next. Where ORDER_DIET is reported required, the answer is whether the segment
		/// opens an ORDER_DIET group, and ORDER_TRAY is never asked. In v24 and v25, where
		/// ORDER_DIET is marked optional, a segment that opens only an ORDER_TRAY group still
		/// yields true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// A new, empty subgroup instance is used only as a tester and is discarded once
			// CanConsume returns.
			var patient = new PATIENT_ORD_O04();
			bool isPATIENT = patient.CanConsume(availableData, options);
			if (IsRequired("PATIENT", options.Version) || isPATIENT)
				return isPATIENT;

			var order_diet = new ORDER_DIET_ORD_O04();
			bool isORDER_DIET = order_diet.CanConsume(availableData, options);
			if (IsRequired("ORDER_DIET", options.Version) || isORDER_DIET)
				return isORDER_DIET;

			var order_tray = new ORDER_TRAY_ORD_O04();
			bool isORDER_TRAY = order_tray.CanConsume(availableData, options);
			if (IsRequired("ORDER_TRAY", options.Version) || isORDER_TRAY)
				return isORDER_TRAY;

			return false;
		}



		#region  HL7 Specific 

		/// <summary>
		/// This field is static, so one map is shared by every instance of this class.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP  = new Dictionary<string, bool>();

		/// <summary>
		/// Returns map for the specific group object of segment name : is it required for the current version settings, to determine if
		///	we can consume the segment.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Returns the base tyoe that this concrete class derives from in HL7. i.e. SegmentA, GroupA, Message
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RESPONSE"; }
		}

		#endregion

		public override string GetER7(HL7ParserOptions options)
		{
			var resultParts = new List<string>();

			// PATIENT
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (int i = 0; i < this.PATIENT.Length; i++)
				{
					var res = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(res))
					{
						resultParts.Add(res);
					}
				}
			}

			// ORDER_DIET
			if (this.ORDER_DIET != null && this.ORDER_DIET.Length > 0)
			{
				for (int i = 0; i < this.ORDER_DIET.Length; i++)
				{
					var res = this.ORDER_DIET[i].GetER7(options);
					if (!string.IsNullOrEmpty(res))
					{
						resultParts.Add(res);
					}
				}
			}

			// ORDER_TRAY
			if (this.ORDER_TRAY != null && this.ORDER_TRAY.Length > 0)
			{
				for (int i = 0; i < this.ORDER_TRAY.Length; i++)
				{
					var res = this.ORDER_TRAY[i].GetER7(options);
					if (!string.IsNullOrEmpty(res))
					{
						resultParts.Add(res);
					}
				}
			}

			// Yields an empty string when all three arrays are null, empty or render empty.
			// Otherwise the parts are joined by carriage returns.
			return string.Join("\r", resultParts.ToArray());
		}



	}
}
