/*
 * Models a group of repeating PATIENT_ORD_O02 subgroups, repeating ORDER_DIET_ORD_O02 subgroups
 * and one optional ORDER_TRAY_ORD_O02 subgroup, declared for v23 and v231. Parsing hands each
 * member to its subgroup type in fixed order over one shared stack of segment strings. CanConsume
 * asks throwaway subgroup instances whether a segment can open them, and GetER7 writes the members
 * back in the parse order. All instances share one static map of required flags, built once by the
 * static constructor.
 */
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
	[DataContract]
	public class RESPONSE_ORD_O02 : AbstractGroup
	{
		static RESPONSE_ORD_O02()
		{
			//initialize static setup dictionaries.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORD_O02));
		}

		#region Properties
#pragma warning disable


		[DataMember]
		[PropertyClassificationAttribute("8 PATIENT", 8)]
		[HL7Field(HL7Version.v23,      8, HL7Repeat.False,   HL7Required.False,     "PATIENT_ORD_O02")]
		[HL7Field(HL7Version.v231,    12, HL7Repeat.True,   HL7Required.False,     "PATIENT_ORD_O02")]
		public PATIENT_ORD_O02[] PATIENT { get; set; }


		/// <summary>
		/// This is marked required in both listed versions. Its position number moves from 46 in
		/// v23 to 20 in v231.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("46 ORDER_DIET", 46)]
		[HL7Field(HL7Version.v23,     46, HL7Repeat.True,   HL7Required.True,     "ORDER_DIET_ORD_O02")]
		[HL7Field(HL7Version.v231,    20, HL7Repeat.True,   HL7Required.True,     "ORDER_DIET_ORD_O02")]
		public ORDER_DIET_ORD_O02[] ORDER_DIET { get; set; }


		[DataMember]
		[PropertyClassificationAttribute("76 ORDER_TRAY", 76)]
		[HL7Field(HL7Version.v23,     76, HL7Repeat.False,   HL7Required.False,     "ORDER_TRAY_ORD_O02")]
		[HL7Field(HL7Version.v231,    33, HL7Repeat.False,   HL7Required.False,     "ORDER_TRAY_ORD_O02")]
		public ORDER_TRAY_ORD_O02 ORDER_TRAY { get; set; }

#pragma warning restore
		#endregion Properties


		/// <summary>
		/// ORDER_TRAY is a single subgroup read with ProcessGroup, while the two arrays use
		/// ProcessGroupArray. The calls must stay in this order because they share the stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//PATIENT
			this.PATIENT = ProcessGroupArray<PATIENT_ORD_O02>(availableData, options, "PATIENT");

			//ORDER_DIET
			this.ORDER_DIET = ProcessGroupArray<ORDER_DIET_ORD_O02>(availableData, options, "ORDER_DIET");

			//ORDER_TRAY
			this.ORDER_TRAY = ProcessGroup<ORDER_TRAY_ORD_O02>(availableData, options, "ORDER_TRAY");
		}

		/// <summary>
		/// If PATIENT is not required and the segment does not open a PATIENT group, ORDER_DIET is
		/// tested next. Where IsRequired reports ORDER_DIET required, as its attributes mark it,
		/// the result is whether the segment opens an ORDER_DIET group, and ORDER_TRAY is never
		/// tested. ORDER_TRAY decides only when neither earlier member is required or matches.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// A new, empty instance serves only as a tester for the segment and is discarded
			// afterwards.
			var patient = new PATIENT_ORD_O02();
			bool isPATIENT = patient.CanConsume(availableData, options);
			if (IsRequired("PATIENT", options.Version) || isPATIENT)
				return isPATIENT;

			var order_diet = new ORDER_DIET_ORD_O02();
			bool isORDER_DIET = order_diet.CanConsume(availableData, options);
			if (IsRequired("ORDER_DIET", options.Version) || isORDER_DIET)
				return isORDER_DIET;

			var order_tray = new ORDER_TRAY_ORD_O02();
			bool isORDER_TRAY = order_tray.CanConsume(availableData, options);
			if (IsRequired("ORDER_TRAY", options.Version) || isORDER_TRAY)
				return isORDER_TRAY;

			return false;
		}



		#region  HL7 Specific 

		/// <summary>
		/// This field is static, so one map serves every instance. It is created empty here and
		/// filled by the static constructor.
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
			if (this.ORDER_TRAY != null)
			{
				var res = this.ORDER_TRAY.GetER7(options);
				if (!string.IsNullOrEmpty(res))
				{
					resultParts.Add(res);
				}
			}

			// Null or empty arrays and parts that render empty add nothing. The remaining parts
			// are joined with carriage returns in PATIENT, ORDER_DIET, ORDER_TRAY order.
			return string.Join("\r", resultParts.ToArray());
		}



	}
}
