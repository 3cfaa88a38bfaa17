/*
 * Models one ORC-led order group of an RSP Z86 response, turning a stack of ER7 segment lines into
 * typed members and turning those members back into segment text. Parsing fills ORC first, then
 * the child groups ORDER_DETAIL, ENCODED_ORDER, DISPENSE, GIVE, ADMINISTRATION and OBSERVATION,
 * all drawn from one shared stack in that fixed order. CanConsume lets a caller ask whether a line
 * can open this group, using per-version required flags held in a static map that is filled once
 * for the type. GetER7 writes the members in the same order, with a carriage return between
 * fragments.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	#region Type Class Code

	/// <summary>
	/// DataContract together with each DataMember makes these properties visible to the
	/// DataContractSerializer. Each HL7Field attribute gives, for one HL7 version, a number, a
	/// repeat flag, a required flag and the element type name, so one property can carry different
	/// rules per version.
	/// </summary>
	[DataContract]
	public class COMMON_ORDER_RSP_Z86 : AbstractGroup
	{

		#region Static Constructor

		//SETUP STATIC MAP OF MESSAGES VERSUS WHETHER FIELD IS REQURIED OR NOT
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// A static constructor runs once, before the type is first used, so every instance shares
		/// one map. Passing typeof(COMMON_ORDER_RSP_Z86) keeps these flags apart from the maps of
		/// other group types.
		/// </summary>
		static COMMON_ORDER_RSP_Z86()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_RSP_Z86));
		}

		#endregion

		// GROUP ATTRIBUTE FOR ORC

		[DataMember]
		[PropertyClassification("25 ORC", 25)]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True,"ORC")]
		public ORC ORC
		{
			// Every listed version marks ORC as required and not repeating, which is why it is a
			// single object rather than an array.
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR ORDER_DETAIL
		[DataMember]
		[PropertyClassificationAttribute("26 ORDER_DETAIL",26)]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z86")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z86")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z86")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False,"ORDER_DETAIL_RSP_Z86")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False,"ORDER_DETAIL_RSP_Z86")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False,"ORDER_DETAIL_RSP_Z86")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False,"ORDER_DETAIL_RSP_Z86")]
		public ORDER_DETAIL_RSP_Z86[] ORDER_DETAIL
		{
			// The repeat flag is true through v251 and false from v26 on, yet the property stays
			// an array in every version.
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR ENCODED_ORDER
		[DataMember]
		[PropertyClassificationAttribute("37 ENCODED_ORDER",37)]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False,"ENCODED_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False,"ENCODED_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False,"ENCODED_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False,"ENCODED_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False,"ENCODED_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False,"ENCODED_ORDER_RSP_Z86")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False,"ENCODED_ORDER_RSP_Z86")]
		public ENCODED_ORDER_RSP_Z86[] ENCODED_ORDER
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR DISPENSE
		[DataMember]
		[PropertyClassificationAttribute("48 DISPENSE",48)]
		[HL7Field(HL7Version.v24, 48, HL7Repeat.True, HL7Required.False,"DISPENSE_RSP_Z86")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False,"DISPENSE_RSP_Z86")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False,"DISPENSE_RSP_Z86")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False,"DISPENSE_RSP_Z86")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False,"DISPENSE_RSP_Z86")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False,"DISPENSE_RSP_Z86")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False,"DISPENSE_RSP_Z86")]
		public DISPENSE_RSP_Z86[] DISPENSE
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR GIVE
		[DataMember]
		[PropertyClassificationAttribute("59 GIVE",59)]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.False, HL7Required.False,"GIVE_RSP_Z86")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False,"GIVE_RSP_Z86")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False,"GIVE_RSP_Z86")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False,"GIVE_RSP_Z86")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False,"GIVE_RSP_Z86")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False,"GIVE_RSP_Z86")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False,"GIVE_RSP_Z86")]
		public GIVE_RSP_Z86[] GIVE
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR ADMINISTRATION
		[DataMember]
		[PropertyClassificationAttribute("70 ADMINISTRATION",70)]
		[HL7Field(HL7Version.v24, 70, HL7Repeat.False, HL7Required.False,"ADMINISTRATION_RSP_Z86")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.False,"ADMINISTRATION_RSP_Z86")]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.False,"ADMINISTRATION_RSP_Z86")]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False,"ADMINISTRATION_RSP_Z86")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False,"ADMINISTRATION_RSP_Z86")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False,"ADMINISTRATION_RSP_Z86")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False,"ADMINISTRATION_RSP_Z86")]
		public ADMINISTRATION_RSP_Z86[] ADMINISTRATION
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR OBSERVATION
		[DataMember]
		[PropertyClassificationAttribute("81 OBSERVATION",81)]
		[HL7Field(HL7Version.v24, 81, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z86")]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z86")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z86")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.True, HL7Required.False,"OBSERVATION_RSP_Z86")]
		[HL7Field(HL7Version.v27, 50, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z86")]
		[HL7Field(HL7Version.v28, 50, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z86")]
		[HL7Field(HL7Version.v281, 50, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z86")]
		public OBSERVATION_RSP_Z86[] OBSERVATION
		{
			// OBSERVATION is marked required in every listed version except v26.
			get;
			set;
		}


		/// <summary>
		/// Fills the members in a fixed order: ORC first, then each child group. All calls share
		/// availableData, so changing their order changes which lines each member is offered. The
		/// string passed to each helper matches the property name.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//pop off and consume ORC
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");

			// ORDER_DETAIL
			this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RSP_Z86>(availableData, options, "ORDER_DETAIL");

			// ENCODED_ORDER
			this.ENCODED_ORDER = this.ProcessGroupArray<ENCODED_ORDER_RSP_Z86>(availableData, options, "ENCODED_ORDER");

			// DISPENSE
			this.DISPENSE = this.ProcessGroupArray<DISPENSE_RSP_Z86>(availableData, options, "DISPENSE");

			// GIVE
			this.GIVE = this.ProcessGroupArray<GIVE_RSP_Z86>(availableData, options, "GIVE");

			// ADMINISTRATION
			this.ADMINISTRATION = this.ProcessGroupArray<ADMINISTRATION_RSP_Z86>(availableData, options, "ADMINISTRATION");

			// OBSERVATION
			this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_RSP_Z86>(availableData, options, "OBSERVATION");

		}

		/// <summary>
		/// Walks the members in order. The first member that is required for options.Version, or
		/// that matches the line, settles the answer, and the result is whether that member
		/// matches. For example, with ORC required, "orc|1" gives true because the comparison
		/// ignores case, while "OBR|1" gives false and no later member is tried.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// ORC - ORC

			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// ORDER_DETAIL - ORDER_DETAIL_RSP_Z86[]

			ORDER_DETAIL_RSP_Z86 ORDER_DETAIL_RSP_Z86 = new ORDER_DETAIL_RSP_Z86();
			// A new child instance is created only so its CanConsume can be asked. When the child
			// matches, CanConsume runs twice: once in the test and once for the returned value.
			if (IsRequired("ORDER_DETAIL", options.Version) || ORDER_DETAIL_RSP_Z86.CanConsume(availableData, options))
				return ORDER_DETAIL_RSP_Z86.CanConsume(availableData, options);

			// ENCODED_ORDER - ENCODED_ORDER_RSP_Z86[]

			ENCODED_ORDER_RSP_Z86 ENCODED_ORDER_RSP_Z86 = new ENCODED_ORDER_RSP_Z86();
			if (IsRequired("ENCODED_ORDER", options.Version) || ENCODED_ORDER_RSP_Z86.CanConsume(availableData, options))
				return ENCODED_ORDER_RSP_Z86.CanConsume(availableData, options);

			// DISPENSE - DISPENSE_RSP_Z86[]

			DISPENSE_RSP_Z86 DISPENSE_RSP_Z86 = new DISPENSE_RSP_Z86();
			if (IsRequired("DISPENSE", options.Version) || DISPENSE_RSP_Z86.CanConsume(availableData, options))
				return DISPENSE_RSP_Z86.CanConsume(availableData, options);

			// GIVE - GIVE_RSP_Z86[]

			GIVE_RSP_Z86 GIVE_RSP_Z86 = new GIVE_RSP_Z86();
			if (IsRequired("GIVE", options.Version) || GIVE_RSP_Z86.CanConsume(availableData, options))
				return GIVE_RSP_Z86.CanConsume(availableData, options);

			// ADMINISTRATION - ADMINISTRATION_RSP_Z86[]

			ADMINISTRATION_RSP_Z86 ADMINISTRATION_RSP_Z86 = new ADMINISTRATION_RSP_Z86();
			if (IsRequired("ADMINISTRATION", options.Version) || ADMINISTRATION_RSP_Z86.CanConsume(availableData, options))
				return ADMINISTRATION_RSP_Z86.CanConsume(availableData, options);

			// OBSERVATION - OBSERVATION_RSP_Z86[]

			OBSERVATION_RSP_Z86 OBSERVATION_RSP_Z86 = new OBSERVATION_RSP_Z86();
			if (IsRequired("OBSERVATION", options.Version) || OBSERVATION_RSP_Z86.CanConsume(availableData, options))
				return OBSERVATION_RSP_Z86.CanConsume(availableData, options);
			// Reached only when no member is required for this version and none matches the line.
			return false;
		}

		#region Group Property Logic

		// STATIC MAP OF MESSAGES VERSUS WHETHER FIELD IS REQURIED OR NOT

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			// Returns the shared static map, not a per-instance copy, so every instance sees the
			// flags built in the static constructor.
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		#endregion

        public override string HL7ENTITY_TYPE_NAME
        {
            // Gives the group name without the RSP_Z86 suffix.
            get { return "COMMON_ORDER"; }
        }

		#endregion

		#region Type Class Code

		/// <summary>
		/// Collects each member's ER7 text in declaration order, skipping null members, empty
		/// arrays and empty strings, then joins the pieces with carriage returns. For example, if
		/// ORC yields "ORC|1" and two OBSERVATION items yield "OBX|1" and "OBX|2", with everything
		/// else null, the result is "ORC|1\rOBX|1\rOBX|2". If nothing is set, the result is the
		/// empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		
		{
			List<string> fragments = new List<string>();

			// ORC
			if (this.ORC != null)
			{
				string s = this.ORC.GetER7(options);

				// Dropping empty fragments stops the join from emitting back-to-back separators,
				// which would read as blank segments.
				if (!string .IsNullOrEmpty(s)) fragments.Add(s);
			}


			// ORDER_DETAIL
			if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
				for (int i=0;i<ORDER_DETAIL.Length;i++)
				{
					var item = ORDER_DETAIL[i];
					string s = item.GetER7(options);

					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}


			// ENCODED_ORDER
			if (ENCODED_ORDER != null && ENCODED_ORDER.Length > 0)
				for (int i=0;i<ENCODED_ORDER.Length;i++)
				{
					var item = ENCODED_ORDER[i];
					string s = item.GetER7(options);

					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}


			// DISPENSE
			if (DISPENSE != null && DISPENSE.Length > 0)
				for (int i=0;i<DISPENSE.Length;i++)
				{
					var item = DISPENSE[i];
					string s = item.GetER7(options);

					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}


			// GIVE
			if (GIVE != null && GIVE.Length > 0)
				for (int i=0;i<GIVE.Length;i++)
				{
					var item = GIVE[i];
					string s = item.GetER7(options);

					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}


			// ADMINISTRATION
			if (ADMINISTRATION != null && ADMINISTRATION.Length > 0)
				for (int i=0;i<ADMINISTRATION.Length;i++)
				{
					var item = ADMINISTRATION[i];
					string s = item.GetER7(options);

					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}


			// OBSERVATION
			if (OBSERVATION != null && OBSERVATION.Length > 0)
				for (int i=0;i<OBSERVATION.Length;i++)
				{
					var item = OBSERVATION[i];
					string s = item.GetER7(options);

					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}


			// A separator goes only between fragments, so none follows the last one.
			return string.Join("\r", fragments.ToArray());
		}

		#endregion

	}
}
