/*
 * Holds an ORDER group made of one ORC segment and an optional single ORDER_DETAIL_PGL_PC8 group,
 * parsed from and written back to segment text. ConsumeTextSegmentsForGroup fills the ORC and then
 * the detail group, both from one stack of lines. An enclosing group calls CanConsume to decide
 * whether a line belongs here. GetER7 rebuilds the text as the ORC line followed by the detail
 * text.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System;
namespace FenveLix{
	[DataContract]
	/// <summary>
	/// Type: Group Definition; Name: ORDER;
	/// </summary>
	public class ORDER_PGL_PC8: AbstractGroup
	{
		/// <summary>
		/// Static, so one dictionary serves all instances. It is filled before first use because
		/// the static constructor runs once per type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		
		/// <summary>
		/// Name: ORC;
		/// </summary>
		[DataMember][PropertyClassification("88 ORC", 88)]		[HL7Field(HL7Version.v23, 88, HL7Repeat.False, HL7Required.True, "ORC")]
		public FenveLix.ORC ORC { get; set; }
		/// <summary>
		/// Name: ORDER_DETAIL;
		/// </summary>
		[DataMember][PropertyClassification("89 ORDER_DETAIL", 89)]		[HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PGL_PC8")]
		public FenveLix.ORDER_DETAIL_PGL_PC8 ORDER_DETAIL 	{get; set;}
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The order matters: the stack yields lines from the top, so ORC has to be popped
			// before the detail group takes what follows.
			ORC  = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			ORDER_DETAIL  = ProcessGroup<FenveLix.ORDER_DETAIL_PGL_PC8>(availableData, options, "ORDER_DETAIL");
		}
		/// <summary>
		/// Checks whether or not a given segment is part of this type, but really for nested groups.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool SegmentMatch;
			// Any line beginning with the three letters, in any case, is a match.
			SegmentMatch = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			// When ORC is required for options.Version, a line that does not start with ORC is
			// rejected here and the detail group is not consulted.
			if (IsRequired("ORC",options.Version) || SegmentMatch)
			{
				return SegmentMatch;
			}
			// A fresh detail instance serves only as a probe for its own CanConsume.
			FenveLix.ORDER_DETAIL_PGL_PC8 detailGroup = new FenveLix.ORDER_DETAIL_PGL_PC8();
			bool detailMatch = detailGroup.CanConsume(availableData, options);
			if(IsRequired("ORDER_DETAIL",options.Version) | detailMatch)
			{
				return detailMatch;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }
			
		/// <summary>
		/// Static constructor
		/// </summary>
		static ORDER_PGL_PC8()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PGL_PC8));
		}
		/// <summary>
		/// Gets the encoded version of the object
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.ORC != null)
			{
				string tempSegment = ORC.GetER7(options);
				if (!string.IsNullOrEmpty(tempSegment))
				{
					segments.Add(tempSegment);
				}
			}
			if (ORDER_DETAIL != null)
			{
				string tempSegment = ORDER_DETAIL.GetER7(options);
				if (!string.IsNullOrEmpty(tempSegment))
				{
					segments.Add(tempSegment);
				}
			}
			// Only non-empty texts are joined with carriage returns. For example, an ORC with no
			// detail gives just the ORC line, with no trailing separator.
			return string.Join("\r",segments.ToArray());
		}
	}
}
