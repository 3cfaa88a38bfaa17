/*
 * Models the ORC-led order group of an RSP Z88 response, mapping ER7 segment lines to typed
 * members and back. It mixes child groups (ORDER_DETAIL, ORDER_ENCODED, OBSERVATION) with bare
 * segments read straight from the shared stack: a single RXD, plus repeating RXR and RXC. Parsing,
 * probing in CanConsume and writing in GetER7 all visit the members in one order: ORC,
 * ORDER_DETAIL, ORDER_ENCODED, RXD, RXR, RXC, OBSERVATION. Per-version required flags sit in one
 * static map that is filled when the type is first used.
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
	/// The PropertyClassification numbers do not follow the processing order. RXD is 65 but is
	/// handled before RXR at 41 and RXC at 45, because the methods below hard-code their own order.
	/// </summary>
	[DataContract]
	public class COMMON_ORDER_RSP_Z88 : AbstractGroup
	{

		#region Static Constructor

		//SETUP STATIC MAP OF MESSAGES VERSUS WHETHER FIELD IS REQURIED OR NOT
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Runs once per type, so all instances share the map. Passing typeof(COMMON_ORDER_RSP_Z88)
		/// keeps the Z88 flags separate from those of other groups.
		/// </summary>
		static COMMON_ORDER_RSP_Z88()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_RSP_Z88));
		}

		#endregion

		// GROUP ATTRIBUTE FOR ORC

		[DataMember]
		[PropertyClassification("32 ORC", 32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True,"ORC")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True,"ORC")]
		public ORC ORC
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR ORDER_DETAIL
		[DataMember]
		[PropertyClassificationAttribute("33 ORDER_DETAIL",33)]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False,"ORDER_DETAIL_RSP_Z88")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z88")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z88")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z88")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z88")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z88")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_RSP_Z88")]
		public ORDER_DETAIL_RSP_Z88[] ORDER_DETAIL
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR ORDER_ENCODED
		[DataMember]
		[PropertyClassificationAttribute("54 ORDER_ENCODED",54)]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False,"ORDER_ENCODED_RSP_Z88")]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False,"ORDER_ENCODED_RSP_Z88")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False,"ORDER_ENCODED_RSP_Z88")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False,"ORDER_ENCODED_RSP_Z88")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False,"ORDER_ENCODED_RSP_Z88")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False,"ORDER_ENCODED_RSP_Z88")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False,"ORDER_ENCODED_RSP_Z88")]
		public ORDER_ENCODED_RSP_Z88[] ORDER_ENCODED
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR RXD
		[DataMember]
		[PropertyClassificationAttribute("65 RXD",65)]
		[HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.True,"RXD")]
		[HL7Field(HL7Version.v25, 45, HL7Repeat.False, HL7Required.True,"RXD")]
		[HL7Field(HL7Version.v251, 45, HL7Repeat.False, HL7Required.True,"RXD")]
		[HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.True,"RXD")]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.True,"RXD")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.True,"RXD")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.True,"RXD")]
		public RXD RXD
		{
			// RXD is required and non-repeating in every listed version, so a single RXD object is
			// held.
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR RXR
		[DataMember]
		[PropertyClassificationAttribute("41 RXR",41)]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.True,"RXR")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True,"RXR")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True,"RXR")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True,"RXR")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True,"RXR")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True,"RXR")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True,"RXR")]
		public RXR[] RXR
		{
			// RXR, like RXC below, is required and repeating in every listed version, hence the
			// array.
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR RXC
		[DataMember]
		[PropertyClassificationAttribute("45 RXC",45)]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.True,"RXC")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.True,"RXC")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.True,"RXC")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.True,"RXC")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.True,"RXC")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True,"RXC")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True,"RXC")]
		public RXC[] RXC
		{
			get;
			set;
		}

		// FIELD ATTRIBUTE FOR OBSERVATION
		[DataMember]
		[PropertyClassificationAttribute("74 OBSERVATION",74)]
		[HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False,"OBSERVATION_RSP_Z88")]
		[HL7Field(HL7Version.v25, 48, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z88")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z88")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.True, HL7Required.False,"OBSERVATION_RSP_Z88")]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z88")]
		[HL7Field(HL7Version.v28, 49, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z88")]
		[HL7Field(HL7Version.v281, 49, HL7Repeat.True, HL7Required.True,"OBSERVATION_RSP_Z88")]
		public OBSERVATION_RSP_Z88[] OBSERVATION
		{
			// The required flag varies by version: false in v24 and v26, true in the others.
			get;
			set;
		}


		/// <summary>
		/// The call used must fit the property's shape: PopSegmentParseAndCheckRequired for the
		/// single ORC and RXD segments, its Array form for the repeating RXR and RXC segments, and
		/// ProcessGroupArray for the child groups. Every call reads the same stack, so the sequence
		/// here is the segment order the group accepts.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			//pop off and consume ORC
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");

			// ORDER_DETAIL
			this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RSP_Z88>(availableData, options, "ORDER_DETAIL");

			// ORDER_ENCODED
			this.ORDER_ENCODED = this.ProcessGroupArray<ORDER_ENCODED_RSP_Z88>(availableData, options, "ORDER_ENCODED");

			// RXD
			this.RXD = this.PopSegmentParseAndCheckRequired<RXD>(availableData, options, "RXD");

			// RXR
			this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");

			// RXC
			this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");

			// OBSERVATION
			this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_RSP_Z88>(availableData, options, "OBSERVATION");

		}

		/// <summary>
		/// The first member that is required for options.Version, or that matches the line, decides
		/// the result, which is whether that member matches. Segment members compare the line's
		/// start, ignoring case. For example, if ORC, ORDER_DETAIL and ORDER_ENCODED are neither
		/// required nor matching, "RXD|1" returns true, while "RXR|1" returns false whenever RXD is
		/// required, because RXD is checked first.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// ORC - ORC

			if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

			// ORDER_DETAIL - ORDER_DETAIL_RSP_Z88[]

			ORDER_DETAIL_RSP_Z88 ORDER_DETAIL_RSP_Z88 = new ORDER_DETAIL_RSP_Z88();
			// A throwaway child instance exists only to be asked CanConsume, and that call repeats
			// when it matches.
			if (IsRequired("ORDER_DETAIL", options.Version) || ORDER_DETAIL_RSP_Z88.CanConsume(availableData, options))
				return ORDER_DETAIL_RSP_Z88.CanConsume(availableData, options);

			// ORDER_ENCODED - ORDER_ENCODED_RSP_Z88[]

			ORDER_ENCODED_RSP_Z88 ORDER_ENCODED_RSP_Z88 = new ORDER_ENCODED_RSP_Z88();
			if (IsRequired("ORDER_ENCODED", options.Version) || ORDER_ENCODED_RSP_Z88.CanConsume(availableData, options))
				return ORDER_ENCODED_RSP_Z88.CanConsume(availableData, options);

			// RXD - RXD

			if (IsRequired("RXD", options.Version) || availableData.StartsWith("RXD", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXD", StringComparison.OrdinalIgnoreCase);

			// RXR - RXR[]

			if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);

			// RXC - RXC[]

			if (IsRequired("RXC", options.Version) || availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);

			// OBSERVATION - OBSERVATION_RSP_Z88[]

			OBSERVATION_RSP_Z88 OBSERVATION_RSP_Z88 = new OBSERVATION_RSP_Z88();
			if (IsRequired("OBSERVATION", options.Version) || OBSERVATION_RSP_Z88.CanConsume(availableData, options))
				return OBSERVATION_RSP_Z88.CanConsume(availableData, options);
			// Reached only when no member is required for the version and none matches the line.
			return false;
		}

		#region Group Property Logic

		// STATIC MAP OF MESSAGES VERSUS WHETHER FIELD IS REQURIED OR NOT

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// Returns the static map shared by every instance, rather than building flags per
				// object.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		#endregion

        public override string HL7ENTITY_TYPE_NAME
        {
            // Returns the same group name as the Z86 variant, with no RSP suffix.
            get { return "COMMON_ORDER"; }
        }

		#endregion

		#region Type Class Code

		/// <summary>
		/// Appends ER7 text for each set member in the same order that parsing uses, skipping
		/// nulls, empty arrays and empty strings. For example, if ORC gives "ORC|1", RXD gives
		/// "RXD|1" and RXR holds two items giving "RXR|a" and "RXR|b", with the rest null, the
		/// result is "ORC|1\rRXD|1\rRXR|a\rRXR|b".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		
		{
			List<string> fragments = new List<string>();

			// ORC
			if (this.ORC != null)
			{
				string s = this.ORC.GetER7(options);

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


			// ORDER_ENCODED
			if (ORDER_ENCODED != null && ORDER_ENCODED.Length > 0)
				for (int i=0;i<ORDER_ENCODED.Length;i++)
				{
					var item = ORDER_ENCODED[i];
					string s = item.GetER7(options);

					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}


			// RXD
			if (this.RXD != null)
			{
				string s = this.RXD.GetER7(options);

				if (!string .IsNullOrEmpty(s)) fragments.Add(s);
			}


			// RXR
			if (this.RXR != null && this.RXR.Length > 0)
				for (int i=0;i<this.RXR.Length;i++)
				{
					var item = this.RXR[i];
					string s = item.GetER7(options);

					// Skipping empty text keeps a segment with no output from leaving an empty
					// slot between separators.
					if (!string.IsNullOrEmpty(s)) fragments.Add(s);
				}
			// RXC
			if (this.RXC != null && this.RXC.Length > 0)
				for (int i=0;i<this.RXC.Length;i++)
				{
					var item = this.RXC[i];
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


			// Joining with carriage returns puts a separator only between fragments, and yields
			// the empty string when no member produced text.
			return string.Join("\r", fragments.ToArray());
		}

		#endregion

	}
}
