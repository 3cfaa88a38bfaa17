/*
 * Models the RESPONSE group of seven HL7 order-response message structures, each an AbstractGroup
 * holding child groups or segments in message order. Parsing uses two overrides: CanConsume looks
 * at one segment line to decide whether the group can start there, and ConsumeTextSegmentsForGroup
 * fills the properties in declaration order from a stack of segment strings. GetER7 walks the same
 * properties in the same order and joins the non-empty encodings with carriage returns. Each class
 * keeps its own static required map, built once in its static constructor and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	/// <summary>
	/// Response Message Group
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RESPONSE_ORX_O43 : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of RESPONSE_ORX_O43 and separate from the same-named fields in
		/// the other classes here, because each class declares its own static field. It stays null
		/// until the static constructor runs, which the runtime does before the type is first used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The Patient Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("8 PATIENT", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORX_O43")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORX_O43")]
		public PATIENT_ORX_O43[] PATIENT { get; set; }
		/// <summary>
		/// Order common and Order detail segements
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("14 ORDER", 14)]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.True, "ORDER_ORX_O43")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.True, "ORDER_ORX_O43")]
		public ORDER_ORX_O43[] ORDER { get; set; }

		/// <summary>
		/// Fills PATIENT and then ORDER. Both calls read from the same stack, so whatever the first
		/// call takes is no longer there for the second. Swapping the calls would offer the leading
		/// segments to the wrong group.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The string names the property and matches the key used in the IsRequired calls in
			// CanConsume.
			PATIENT = ProcessGroupArray<PATIENT_ORX_O43>(availableData, options, "PATIENT");
			ORDER = ProcessGroupArray<ORDER_ORX_O43>(availableData, options, "ORDER");
		}

		/// <summary>
		/// Decides from a single segment line whether this group can begin there by asking each
		/// child in turn. A child ends the search if it is required for options.Version or if it
		/// matches the line, and the answer is then that child's match. A later child is tried only
		/// when every earlier one is optional and did not match.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This instance exists only so its CanConsume can be asked. It is not stored; the real
			// PATIENT array is built later in ConsumeTextSegmentsForGroup.
			PATIENT_ORX_O43 pATIENT = new PATIENT_ORX_O43();
			bool pATIENT_consume = pATIENT.CanConsume(availableData, options);
			// Example, v28: PATIENT is marked optional there, so a line that does not open a
			// patient group falls through to ORDER. ORDER is marked required in v28, so the result
			// is ORDER's answer: true if the line opens an order group, false otherwise.
			if (this.IsRequired("PATIENT", options.Version) || pATIENT_consume)
				return pATIENT_consume;
			ORDER_ORX_O43 oRDER = new ORDER_ORX_O43();
			bool oRDER_consume = oRDER.CanConsume(availableData, options);
			if (this.IsRequired("ORDER", options.Version) || oRDER_consume)
				return oRDER_consume;
			// Reached only when every child is optional for the version and none matched the line.
			return false;
		}
		/// <summary>
		/// Hands the static map to AbstractGroup, which declares this member. Every instance
		/// returns the same dictionary object.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Every class in this file reports the same entity name, so this value does not tell the
		/// seven groups apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "RESPONSE";
		/// <summary>
		/// Builds the map once per type. The empty dictionary is created first and then filled by
		/// SetupStaticPropertyMap, which is passed typeof(RESPONSE_ORX_O43) so it works on this
		/// class rather than on the base type.
		/// </summary>
		static RESPONSE_ORX_O43()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORX_O43));
		}
		/// <summary>
		/// Gets the string representation of this RESPONSE_ORX_O43 with ER7 encoding
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Encoding follows the same property order as parsing, so a parsed group re-encodes
			// with patients before orders.
			List<string> output = new List<string>();
			// A null array and an empty array both add nothing.
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (var i = 0; i < this.PATIENT.Length; i++)
				{
					string _patient = this.PATIENT[i].GetER7(options);
					// Null or empty child encodings are dropped, so the join below never produces
					// blank segments.
					if (!string.IsNullOrEmpty(_patient))
					{
						output.Add(_patient);
					}
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (var i = 0; i < this.ORDER.Length; i++)
				{
					string _order = this.ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(_order))
					{
						output.Add(_order);
					}
				}
			}
			// Pieces are joined with a carriage return, the ER7 segment separator, with no
			// trailing separator. Example: two patients encoding as A and B and one order as C
			// give A\rB\rC. A group with nothing set gives an empty string.
			return string.Join("\r", output.ToArray());
		}
	}

	/// <summary>
	/// Response Message Group
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RESPONSE_OSR_Q06 : AbstractGroup
	{
		/// <summary>
		/// Per-type static map for RESPONSE_OSR_Q06, distinct from the maps of the other classes.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Patient Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("16 PATIENT", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "PATIENT_OSR_Q06")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "PATIENT_OSR_Q06")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "PATIENT_OSR_Q06")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "PATIENT_OSR_Q06")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PATIENT_OSR_Q06")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "PATIENT_OSR_Q06")]
		public PATIENT_OSR_Q06[] PATIENT { get; set; }
		/// <summary>
		/// Order Detail Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("24 ORDER", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "ORDER_OSR_Q06")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "ORDER_OSR_Q06")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "ORDER_OSR_Q06")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "ORDER_OSR_Q06")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "ORDER_OSR_Q06")]
		public ORDER_OSR_Q06[] ORDER { get; set; }
		/// <summary>
		/// Observation Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("24 OBSERVATION", 24)]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.True, "OBSERVATION_OSR_Q06")]
		public OBSERVATION_OSR_Q06[] OBSERVATION { get; set; }

		/// <summary>
		/// Reads three children in order: PATIENT, ORDER, OBSERVATION. The attributes differ by
		/// version: ORDER has none for v231, while OBSERVATION has only a v231 one. Even so, all
		/// three calls run for every version.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_OSR_Q06>(availableData, options, "PATIENT");
			ORDER = ProcessGroupArray<ORDER_OSR_Q06>(availableData, options, "ORDER");
			OBSERVATION = ProcessGroupArray<OBSERVATION_OSR_Q06>(availableData, options, "OBSERVATION");
		}

		/// <summary>
		/// Same chain as the other groups, over three children. Example, v251: PATIENT is marked
		/// optional and ORDER required, so a line that opens neither returns false at the ORDER
		/// check and OBSERVATION is never asked.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_OSR_Q06 pATIENT = new PATIENT_OSR_Q06();
			bool pATIENT_consume = pATIENT.CanConsume(availableData, options);
			if (this.IsRequired("PATIENT", options.Version) || pATIENT_consume)
				return pATIENT_consume;
			ORDER_OSR_Q06 oRDER = new ORDER_OSR_Q06();
			bool oRDER_consume = oRDER.CanConsume(availableData, options);
			if (this.IsRequired("ORDER", options.Version) || oRDER_consume)
				return oRDER_consume;
			OBSERVATION_OSR_Q06 oBSERVATION = new OBSERVATION_OSR_Q06();
			bool oBSERVATION_consume = oBSERVATION.CanConsume(availableData, options);
			// OBSERVATION is asked only when PATIENT and ORDER are both optional for the version
			// and neither matched.
			if (this.IsRequired("OBSERVATION", options.Version) || oBSERVATION_consume)
				return oBSERVATION_consume;
			// Reached when all three children are optional for the version and none matched.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "RESPONSE";
		static RESPONSE_OSR_Q06()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_OSR_Q06));
		}
		/// <summary>
		/// Gets the string representation of this RESPONSE_OSR_Q06 with ER7 encoding
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> output = new List<string>();
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (var i = 0; i < this.PATIENT.Length; i++)
				{
					string _patient = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(_patient))
					{
						output.Add(_patient);
					}
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (var i = 0; i < this.ORDER.Length; i++)
				{
					string _order = this.ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(_order))
					{
						output.Add(_order);
					}
				}
			}
			// OBSERVATION is encoded last, after all orders, matching the parse order.
			if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
			{
				for (var i = 0; i < this.OBSERVATION.Length; i++)
				{
					string _observation = this.OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(_observation))
					{
						output.Add(_observation);
					}
				}
			}
			// Same carriage-return join as the other groups. A group with no encodable children
			// yields an empty string.
			return string.Join("\r", output.ToArray());
		}
	}

	/// <summary>
	/// Response Message Group
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RESPONSE_RRA_O02 : AbstractGroup
	{
		/// <summary>
		/// Per-type static map for RESPONSE_RRA_O02.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Patient Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("12 PATIENT", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "PATIENT_RRA_O02")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PATIENT_RRA_O02")]
		public PATIENT_RRA_O02[] PATIENT { get; set; }
		/// <summary>
		/// Order Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("20 ORDER", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.True, "ORDER_RRA_O02")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.True, "ORDER_RRA_O02")]
		public ORDER_RRA_O02[] ORDER { get; set; }

		/// <summary>
		/// Two children, patients then orders, read from the shared stack in that order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RRA_O02>(availableData, options, "PATIENT");
			ORDER = ProcessGroupArray<ORDER_RRA_O02>(availableData, options, "ORDER");
		}

		/// <summary>
		/// In v23 and v231, PATIENT is marked optional and ORDER required. The answer therefore
		/// comes from PATIENT when the line opens a patient group and from ORDER otherwise. The
		/// final false is reached only if IsRequired reports ORDER optional.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RRA_O02 pATIENT = new PATIENT_RRA_O02();
			bool pATIENT_consume = pATIENT.CanConsume(availableData, options);
			if (this.IsRequired("PATIENT", options.Version) || pATIENT_consume)
				return pATIENT_consume;
			ORDER_RRA_O02 oRDER = new ORDER_RRA_O02();
			bool oRDER_consume = oRDER.CanConsume(availableData, options);
			if (this.IsRequired("ORDER", options.Version) || oRDER_consume)
				return oRDER_consume;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "RESPONSE";
		/// <summary>
		/// Runs once for this type and fills the map before any instance can read it through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static RESPONSE_RRA_O02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRA_O02));
		}
		/// <summary>
		/// Gets the string representation of this RESPONSE_RRA_O02 with ER7 encoding
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Patients are emitted before orders, and null or empty pieces are skipped.
			List<string> output = new List<string>();
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (var i = 0; i < this.PATIENT.Length; i++)
				{
					string _patient = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(_patient))
					{
						output.Add(_patient);
					}
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (var i = 0; i < this.ORDER.Length; i++)
				{
					string _order = this.ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(_order))
					{
						output.Add(_order);
					}
				}
			}
			return string.Join("\r", output.ToArray());
		}
	}

	/// <summary>
	/// Response Message Group
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RESPONSE_RRA_O18 : AbstractGroup
	{
		/// <summary>
		/// Per-type static map for RESPONSE_RRA_O18.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Patient Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("12 PATIENT", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_RRA_O18")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RRA_O18")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PATIENT_RRA_O18")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRA_O18")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRA_O18")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRA_O18")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRA_O18")]
		public PATIENT_RRA_O18[] PATIENT { get; set; }
		/// <summary>
		/// Order Segment.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("20 ORDER", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_RRA_O18")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ORDER_RRA_O18")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, "ORDER_RRA_O18")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_RRA_O18")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORDER_RRA_O18")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.True, "ORDER_RRA_O18")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.True, "ORDER_RRA_O18")]
		public ORDER_RRA_O18[] ORDER { get; set; }

		/// <summary>
		/// Same two-step read as the other patient/order groups. The stack position after PATIENT
		/// decides what ORDER can see.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RRA_O18>(availableData, options, "PATIENT");
			ORDER = ProcessGroupArray<ORDER_RRA_O18>(availableData, options, "ORDER");
		}

		/// <summary>
		/// The ORDER flags change by version. It is marked optional in v24, v25 and v27 and
		/// required in v251, v26, v28 and v281. A line opening neither child returns false either
		/// way: at the ORDER check in a required version, or at the final return in an optional
		/// one.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RRA_O18 pATIENT = new PATIENT_RRA_O18();
			bool pATIENT_consume = pATIENT.CanConsume(availableData, options);
			if (this.IsRequired("PATIENT", options.Version) || pATIENT_consume)
				return pATIENT_consume;
			ORDER_RRA_O18 oRDER = new ORDER_RRA_O18();
			bool oRDER_consume = oRDER.CanConsume(availableData, options);
			if (this.IsRequired("ORDER", options.Version) || oRDER_consume)
				return oRDER_consume;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "RESPONSE";
		/// <summary>
		/// Fills this type's map once, using typeof(RESPONSE_RRA_O18).
		/// </summary>
		static RESPONSE_RRA_O18()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRA_O18));
		}
		/// <summary>
		/// Gets the string representation of this RESPONSE_RRA_O18 with ER7 encoding
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Mirrors the parse order. An unset PATIENT leaves only the order encodings in the
			// output.
			List<string> output = new List<string>();
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (var i = 0; i < this.PATIENT.Length; i++)
				{
					string _patient = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(_patient))
					{
						output.Add(_patient);
					}
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (var i = 0; i < this.ORDER.Length; i++)
				{
					string _order = this.ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(_order))
					{
						output.Add(_order);
					}
				}
			}
			return string.Join("\r", output.ToArray());
		}
	}

	/// <summary>
	/// Response Message Group
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RESPONSE_RRD_O02 : AbstractGroup
	{
		/// <summary>
		/// Per-type static map for RESPONSE_RRD_O02.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Patient Identification Segment.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("13 PID", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		/// <summary>
		/// Notes and Comments.
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Unlike the other groups, the children here are plain segments, so segment helpers are
		/// used instead of ProcessGroupArray. PID is parsed as a single segment and NTE as an
		/// array.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// PID comes first, so the NTE call sees only what remains on the stack after PID.
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Tests segment IDs directly instead of asking child groups. The prefix test ignores case,
		/// so lines starting PID| and pid| both count.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool _PID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// PID is marked required in v23 and v231. If IsRequired agrees, a line that does not
			// start with PID rejects the group and NTE is never tested, so a note line alone
			// cannot open this group.
			if (this.IsRequired("PID", options.Version) || _PID)
				return _PID;
			bool _NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version) || _NTE)
				return _NTE;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "RESPONSE";
		/// <summary>
		/// Fills the map once for RESPONSE_RRD_O02 before first use.
		/// </summary>
		static RESPONSE_RRD_O02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRD_O02));
		}
		/// <summary>
		/// Gets the string representation of this RESPONSE_RRD_O02 with ER7 encoding
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> output = new List<string>();
			// PID is a single segment, so only null is checked, with no length test.
			if (this.PID != null)
			{
				string _pid = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(_pid))
				{
					output.Add(_pid);
				}
			}
			// Notes follow the patient segment in the output, the same order they were parsed in.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (var i = 0; i < this.NTE.Length; i++)
				{
					string _nte = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(_nte))
					{
						output.Add(_nte);
					}
				}
			}
			return string.Join("\r", output.ToArray());
		}
	}

	/// <summary>
	/// Response Message Group
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RESPONSE_RRD_O14 : AbstractGroup
	{
		/// <summary>
		/// Per-type static map for RESPONSE_RRD_O14.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Patient Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("12 PATIENT", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "PATIENT_RRD_O14")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RRD_O14")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PATIENT_RRD_O14")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRD_O14")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRD_O14")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRD_O14")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_RRD_O14")]
		public PATIENT_RRD_O14[] PATIENT { get; set; }
		/// <summary>
		/// Order Segment
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("20 ORDER", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "ORDER_RRD_O14")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ORDER_RRD_O14")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.True, "ORDER_RRD_O14")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.True, "ORDER_RRD_O14")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ORDER_RRD_O14")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.True, "ORDER_RRD_O14")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.True, "ORDER_RRD_O14")]
		public ORDER_RRD_O14[] ORDER { get; set; }

		/// <summary>
		/// Patients, then orders, both drawn from the one shared stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RRD_O14>(availableData, options, "PATIENT");
			ORDER = ProcessGroupArray<ORDER_RRD_O14>(availableData, options, "ORDER");
		}

		/// <summary>
		/// ORDER is marked optional in v24, v25 and v27 and required in the other listed versions.
		/// In all of these, PATIENT is marked optional and is asked first.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RRD_O14 pATIENT = new PATIENT_RRD_O14();
			bool pATIENT_consume = pATIENT.CanConsume(availableData, options);
			if (this.IsRequired("PATIENT", options.Version) || pATIENT_consume)
				return pATIENT_consume;
			ORDER_RRD_O14 oRDER = new ORDER_RRD_O14();
			bool oRDER_consume = oRDER.CanConsume(availableData, options);
			if (this.IsRequired("ORDER", options.Version) || oRDER_consume)
				return oRDER_consume;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "RESPONSE";
		/// <summary>
		/// Fills the map once for RESPONSE_RRD_O14.
		/// </summary>
		static RESPONSE_RRD_O14()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRD_O14));
		}
		/// <summary>
		/// Gets the string representation of this RESPONSE_RRD_O14 with ER7 encoding
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Same order and skipping rules as parsing. A null or empty array contributes nothing.
			List<string> output = new List<string>();
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (var i = 0; i < this.PATIENT.Length; i++)
				{
					string _patient = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(_patient))
					{
						output.Add(_patient);
					}
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (var i = 0; i < this.ORDER.Length; i++)
				{
					string _order = this.ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(_order))
					{
						output.Add(_order);
					}
				}
			}
			return string.Join("\r", output.ToArray());
		}
	}

	/// <summary>
	/// Response Message Group
	/// </summary>
	[System.Runtime.Serialization.DataContract]
	public class RESPONSE_RRE_O01 : AbstractGroup
	{
		/// <summary>
		/// Per-type static map for RESPONSE_RRE_O01. Only v23 attributes are declared for this
		/// group.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Patient Segments
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("12 PATIENT", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "PATIENT_RRE_O01")]
		public PATIENT_RRE_O01[] PATIENT { get; set; }
		/// <summary>
		/// Order Segments
		/// </summary>
		[System.Runtime.Serialization.DataMember]
		[PropertyClassification("20 ORDER", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.True, "ORDER_RRE_O01")]
		public ORDER_RRE_O01[] ORDER { get; set; }

		/// <summary>
		/// Patients, then orders, from the shared stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_RRE_O01>(availableData, options, "PATIENT");
			ORDER = ProcessGroupArray<ORDER_RRE_O01>(availableData, options, "ORDER");
		}

		/// <summary>
		/// In v23, PATIENT is marked optional and ORDER required. A line opening neither group
		/// returns false at the ORDER check.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			PATIENT_RRE_O01 pATIENT = new PATIENT_RRE_O01();
			bool pATIENT_consume = pATIENT.CanConsume(availableData, options);
			if (this.IsRequired("PATIENT", options.Version) || pATIENT_consume)
				return pATIENT_consume;
			ORDER_RRE_O01 oRDER = new ORDER_RRE_O01();
			bool oRDER_consume = oRDER.CanConsume(availableData, options);
			if (this.IsRequired("ORDER", options.Version) || oRDER_consume)
				return oRDER_consume;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
		public override string HL7ENTITY_TYPE_NAME => "RESPONSE";
		/// <summary>
		/// Fills the map once for RESPONSE_RRE_O01.
		/// </summary>
		static RESPONSE_RRE_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_RRE_O01));
		}
		/// <summary>
		/// Gets the string representation of this RESPONSE_RRE_O01 with ER7 encoding
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Emits patients then orders, dropping empty encodings.
			List<string> output = new List<string>();
			if (this.PATIENT != null && this.PATIENT.Length > 0)
			{
				for (var i = 0; i < this.PATIENT.Length; i++)
				{
					string _patient = this.PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(_patient))
					{
						output.Add(_patient);
					}
				}
			}
			if (this.ORDER != null && this.ORDER.Length > 0)
			{
				for (var i = 0; i < this.ORDER.Length; i++)
				{
					string _order = this.ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(_order))
					{
						output.Add(_order);
					}
				}
			}
			// Joined with carriage returns. With both arrays unset, the result is an empty string.
			return string.Join("\r", output.ToArray());
		}
	}
}
