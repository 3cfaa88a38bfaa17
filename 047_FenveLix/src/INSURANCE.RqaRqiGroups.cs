/*
 * Six serializable group classes each hold one IN1 segment and optional IN2 and IN3 segments, fill
 * them from a parser's segment stack and write them back out as text. CanConsume checks whether a
 * raw line may open the group, and ConsumeTextSegmentsForGroup pops IN1, IN2 and IN3 in that fixed
 * order from a stack shared with the caller. GetER7 walks the same three properties in the same
 * order and joins the non-empty results with carriage returns. Each class builds one static
 * dictionary in its static constructor, shares it across all its instances and gives it to the
 * base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// The HL7Field attributes give each property a position and a required flag for each version.
	/// Here IN1 sits at 32 for v23 to v24, 17 for v25 and v251, and 18 for v26 onward, and only IN1
	/// is marked required. Each PropertyClassification number equals that property's v23 position.
	/// </summary>
	[DataContract]
	public class INSURANCE_RQA_I08 : AbstractGroup
	{
		/// <summary>
		/// This is a static field, so there is one dictionary per class rather than per object, and
		/// every INSURANCE_RQA_I08 instance hands back this same dictionary.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// This runs once, before the class is first used. The dictionary is created before the
		/// call because SetupStaticPropertyMap receives a reference to it, so any entries it adds
		/// end up in the shared instance.
		/// </summary>
		static INSURANCE_RQA_I08()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RQA_I08));
		}

		#region HL7 Members

		/// <summary>
		/// Insurance Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("32 IN1", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1 { get; set; }

		/// <summary>
		/// Insurance Additional Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("34 IN2", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2 { get; set; }

		/// <summary>
		/// Insurance Additional Information, Certification (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("37 IN3", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3 { get; set; }

		#endregion

		#region Serialization methods


		/// <exclude />
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// All three pops draw from one stack and run in message order, IN1 then IN2 then IN3.
			// Swapping these lines would offer the segment on top of the stack to the wrong
			// segment type. Each result overwrites its property, so parsing into an object that is
			// already filled replaces the earlier values.
			this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// This returns whether the raw line can start the group. The first segment that is either
		/// required for options.Version or present at the start of the line decides the answer, and
		/// later segments are tested only when an earlier one is optional and absent. A null line
		/// throws on StartsWith.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// If IN1 is required, this branch always returns, so a line starting with IN2 or IN3
			// gets false and the checks below never run. For example, with IN1 required, "IN2|x"
			// gives false. With IN1 optional, "IN2|x" skips this branch. The ordinal ignore-case
			// match also accepts "in1|x".
			if ((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			}
			// This is reached only when IN1 is optional and the line does not begin with IN1. A
			// required IN2 ends the search here in the same way.
			if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			}
			// With IN1 and IN2 both optional and absent, a line starting with IN3 can still open
			// the group.
			if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			}
			// None of the three segments is required, and the line starts with none of their names
			// (for example "PID|x" or an empty string), so the group cannot begin here.
			return false;
		}

		#endregion

		#region Parsing Types

		/// <exclude />
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		#endregion

		#region Parseable Message Types

		/// <summary>
		/// All six classes in this file return this same name, so the name alone does not tell
		/// which message variant built the group.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

		#endregion

		/// <summary>
		/// This builds the group's text by asking each present segment for its own text with the
		/// same options.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			// A null property is skipped and does not produce an empty line, so a missing optional
			// IN2 leaves no blank segment between IN1 and IN3.
			if(IN1 != null)
			{
				var segment = IN1.GetER7(options);
				// A segment whose text comes back null or empty is dropped as well, so it adds no
				// stray separator.
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN2 != null)
			{
				var segment = IN2.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN3 != null)
			{
				var segment = IN3.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			// Segments are separated by a carriage return, with none at the end. For example,
			// "IN1|a", a null IN2 and "IN3|b" give "IN1|a\rIN3|b". If all three are null or empty,
			// the result is an empty string.
			return String.Join("\r", segments.ToArray());
		}
	}
	/// <summary>
	/// This class has the same parse and write logic as INSURANCE_RQA_I08, but its attributes
	/// declare only v23, with IN1 required at 32 and IN2 and IN3 optional at 34 and 37.
	/// </summary>
	[DataContract]
	public class INSURANCE_RQA_I09 : AbstractGroup
	{
		/// <summary>
		/// Static fields belong to their declaring class, so this dictionary is separate from the
		/// one in INSURANCE_RQA_I08 even though the code is identical.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The dictionary is built once for INSURANCE_RQA_I09 and reused by every instance through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static INSURANCE_RQA_I09()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RQA_I09));
		}

		#region HL7 Members

		/// <summary>
		/// Insurance Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("32 IN1", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1 { get; set; }

		/// <summary>
		/// Insurance Additional Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("34 IN2", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2 { get; set; }

		/// <summary>
		/// Insurance Additional Information, Certification (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("37 IN3", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3 { get; set; }

		#endregion

		#region Serialization methods


		/// <exclude />
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// This uses the same fixed pop order. The caller must leave the group's first segment
			// on top of the stack, because each call takes the next item the stack yields.
			this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// The answer depends on both the line and options.Version, because IsRequired is asked
		/// about the version the caller is parsing.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// For an empty line with IN1 required, StartsWith is false, so this returns false at
			// once.
			if ((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			}
			// This check runs only when IN1 is optional for this version and the line does not
			// begin with IN1.
			if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			}
			// This is the same test for IN3 after IN1 and IN2 have both been passed over.
			if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			}
			// This is also the result for any line whose first three characters name some other
			// segment.
			return false;
		}

		#endregion

		#region Parsing Types

		/// <exclude />
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		#endregion

		#region Parseable Message Types

		/// <summary>
		/// The shared "INSURANCE" name is what this group reports, whatever message variant holds
		/// it.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

		#endregion

		/// <summary>
		/// The output order IN1, IN2, IN3 matches the order in which ConsumeTextSegmentsForGroup
		/// pops, so text written here is laid out in the order the parse code expects.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			if(IN1 != null)
			{
				var segment = IN1.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN2 != null)
			{
				var segment = IN2.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN3 != null)
			{
				var segment = IN3.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			// A group holding only IN1 produces that single segment with no carriage return.
			return String.Join("\r", segments.ToArray());
		}
	}
	/// <summary>
	/// This is the INSURANCE_RQA_I10 variant, which declares only v23, with positions 32, 34 and 37
	/// and only IN1 required.
	/// </summary>
	[DataContract]
	public class INSURANCE_RQA_I10 : AbstractGroup
	{
		/// <summary>
		/// This class's own static dictionary is created in the static constructor below.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The setup call is passed this class's type, INSURANCE_RQA_I10.
		/// </summary>
		static INSURANCE_RQA_I10()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RQA_I10));
		}

		#region HL7 Members

		/// <summary>
		/// Insurance Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("32 IN1", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1 { get; set; }

		/// <summary>
		/// Insurance Additional Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("34 IN2", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2 { get; set; }

		/// <summary>
		/// Insurance Additional Information, Certification (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("37 IN3", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3 { get; set; }

		#endregion

		#region Serialization methods


		/// <exclude />
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// IN1 is taken first because it is the group's opening segment, and IN2 and IN3 follow
			// in order.
			this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// Matching is case-insensitive and looks only at the start of the line, so "in3|x" counts
		/// as IN3.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// A required IN1 makes this branch the only one that can return true.
			if ((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			}
			if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			}
			if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			}
			// This is reached when no required segment was met and no IN1, IN2 or IN3 prefix
			// matched.
			return false;
		}

		#endregion

		#region Parsing Types

		/// <exclude />
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		#endregion

		#region Parseable Message Types

		public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

		#endregion

		/// <summary>
		/// Serialization mirrors the parse order, and each segment's text is built with the options
		/// passed in.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			if(IN1 != null)
			{
				var segment = IN1.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN2 != null)
			{
				var segment = IN2.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN3 != null)
			{
				var segment = IN3.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			// The same carriage-return join is used, so empty or missing segments leave no gaps.
			return String.Join("\r", segments.ToArray());
		}
	}
	/// <summary>
	/// This is the INSURANCE_RQA_I11 variant, which declares only v23, with IN1 required at 32 and
	/// optional IN2 and IN3 at 34 and 37.
	/// </summary>
	[DataContract]
	public class INSURANCE_RQA_I11 : AbstractGroup
	{
		/// <summary>
		/// The dictionary is held per class and is set up once in the static constructor.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		static INSURANCE_RQA_I11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RQA_I11));
		}

		#region HL7 Members

		/// <summary>
		/// Insurance Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("32 IN1", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1 { get; set; }

		/// <summary>
		/// Insurance Additional Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("34 IN2", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2 { get; set; }

		/// <summary>
		/// Insurance Additional Information, Certification (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("37 IN3", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3 { get; set; }

		#endregion

		#region Serialization methods


		/// <exclude />
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// The three assignments must stay in this order because they consume one shared stack.
			this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// IN1 is checked before IN2, and IN2 before IN3, so a required earlier segment blocks a
		/// line that starts with a later one.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if ((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			}
			if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			}
			if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			}
			// If no branch matched, the line does not belong to this group.
			return false;
		}

		#endregion

		#region Parsing Types

		/// <exclude />
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		#endregion

		#region Parseable Message Types

		public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

		#endregion

		/// <summary>
		/// Only segments that are present and produce non-empty text are written.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			if(IN1 != null)
			{
				var segment = IN1.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN2 != null)
			{
				var segment = IN2.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN3 != null)
			{
				var segment = IN3.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			// The segments are joined with carriage returns. For example, IN1 "IN1|a" and IN2
			// "IN2|b" with IN3 null give "IN1|a\rIN2|b".
			return String.Join("\r", segments.ToArray());
		}
	}
	/// <summary>
	/// In this request-side variant, IN1 sits at 23 for v23 to v24, 12 for v25 and v251, and 13 for
	/// v26 onward. IN2 follows at 25, 13 and 14, and IN3 at 28, 14 and 15. Only IN1 is required.
	/// </summary>
	[DataContract]
	public class INSURANCE_RQI_I01 : AbstractGroup
	{
		/// <summary>
		/// This is the static per-class map for INSURANCE_RQI_I01, separate from the maps of the
		/// other classes.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// This runs once and creates the map before passing it to SetupStaticPropertyMap together
		/// with this class's type.
		/// </summary>
		static INSURANCE_RQI_I01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RQI_I01));
		}

		#region HL7 Members

		/// <summary>
		/// Insurance Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("23 IN1", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1 { get; set; }

		/// <summary>
		/// Insurance Additional Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("25 IN2", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2 { get; set; }

		/// <summary>
		/// Insurance Additional Information, Certification (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("28 IN3", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3 { get; set; }

		#endregion

		#region Serialization methods


		/// <exclude />
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// The pop order matches the message order of the group's segments. Reordering would
			// give a segment on the stack to the wrong parser.
			this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// The version in options decides which segments count as required, so one line can get
		/// different answers under different versions.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// With IN1 required, only a line starting with IN1 (in any case) returns true.
			if ((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			}
			// This is reached when IN1 is optional and absent at the start of the line.
			if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			}
			// This is the final candidate, IN3.
			if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			}
			// Nothing required and no matching prefix means false.
			return false;
		}

		#endregion

		#region Parsing Types

		/// <exclude />
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		#endregion

		#region Parseable Message Types

		public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

		#endregion

		/// <summary>
		/// Each present segment is turned into text with the same options, and the pieces are
		/// collected in order.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			if(IN1 != null)
			{
				var segment = IN1.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN2 != null)
			{
				var segment = IN2.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN3 != null)
			{
				var segment = IN3.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			// The join produces no trailing carriage return, and an empty list gives an empty
			// string.
			return String.Join("\r", segments.ToArray());
		}
	}
	/// <summary>
	/// This variant declares v23 and v231 only, each with IN1 required at 23 and optional IN2 and
	/// IN3 at 25 and 28.
	/// </summary>
	[DataContract]
	public class INSURANCE_RQI_I02 : AbstractGroup
	{
		/// <summary>
		/// This is the static per-class map that every INSURANCE_RQI_I02 instance reads through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The static constructor creates the map and then has SetupStaticPropertyMap work on it
		/// with typeof(INSURANCE_RQI_I02).
		/// </summary>
		static INSURANCE_RQI_I02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RQI_I02));
		}

		#region HL7 Members

		/// <summary>
		/// Insurance Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("23 IN1", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "IN1")]
		public IN1 IN1 { get; set; }

		/// <summary>
		/// Insurance Additional Information (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("25 IN2", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "IN2")]
		public IN2 IN2 { get; set; }

		/// <summary>
		/// Insurance Additional Information, Certification (Variant)
		/// </summary>
		[DataMember]
		[PropertyClassification("28 IN3", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "IN3")]
		public IN3 IN3 { get; set; }

		#endregion

		#region Serialization methods


		/// <exclude />
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// The parse order is IN1, IN2, IN3, popping from the same stack the caller passes in.
			this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
		}

		/// <summary>
		/// The first segment that is required or present at the start of the line decides the
		/// result.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// A required IN1 means "IN2|x" or "IN3|x" returns false here.
			if ((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			}
			if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			}
			if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)))
			{
				return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			}
			// No segment matched, so the group does not start at this line.
			return false;
		}

		#endregion

		#region Parsing Types

		/// <exclude />
		protected override System.Collections.Generic.Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		#endregion

		#region Parseable Message Types

		public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

		#endregion

		/// <summary>
		/// The segments are written in the same order they are parsed, skipping null or empty ones.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var segments = new List<string>();

			if(IN1 != null)
			{
				var segment = IN1.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN2 != null)
			{
				var segment = IN2.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			if(IN3 != null)
			{
				var segment = IN3.GetER7(options);
				if (!String.IsNullOrEmpty(segment))
				{
					segments.Add(segment);
				}
			}

			// Segments are separated by single carriage returns, for example "IN1|a\rIN2|b\rIN3|c"
			// when all three are present.
			return String.Join("\r", segments.ToArray());
		}
	}
}
