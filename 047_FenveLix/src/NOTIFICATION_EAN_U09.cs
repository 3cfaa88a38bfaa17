/*
 * Holds one NOTIFICATION group: an NDS segment followed by an optional single NTE, with attributes
 * from v24 onward. ConsumeTextSegmentsForGroup reads both from a shared stack of segment strings
 * in that order. CanConsume checks whether a line can start the group, and GetER7 joins the
 * present segments back into carriage-return-separated text.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class NOTIFICATION_EAN_U09 : AbstractGroup
	{
		/// <description>
		/// NDS (notification detail) - REQUIRED
		/// </description>
		[DataMember]
		[PropertyClassification("4 NDS", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NDS")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NDS")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NDS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NDS")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "NDS")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "NDS")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "NDS")]
		public NDS NDS
		{
			get;
			set;
		}
		
		/// <description>
		/// NTE (notes and comments) - OPTIONAL
		/// </description>
		[DataMember]
		[PropertyClassification("6 NTE", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NTE")]
		public NTE NTE
		{
			// NTE is a single segment here, not an array, and its attributes mark it non-repeating
			// in every listed version.
			get;
			set;
		}
		
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// Both calls share the stack, so NDS is taken before NTE.
			this.NDS = PopSegmentParseAndCheckRequired<NDS>(availableData, options, "NDS");
			this.NTE = PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE");
		} // End ConsumeTextSegmentsForGroup
		
		internal override bool CanConsume( String availableData, HL7ParserOptions options)
		{
			// If IsRequired reports NDS required, the answer is just whether the line starts with
			// NDS, ignoring case. Otherwise a line starting NTE also counts, so a line beginning
			// "nte" returns true when NDS is optional.
			bool value = availableData.StartsWith("NDS", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NDS", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) | value)
			{
				return value;
			}
			
			// Reached only when neither tag matched and neither was reported required.
			return false;
		} // End CanConsume
		
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static NOTIFICATION_EAN_U09()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			// Filled once per type before first use and shared by all instances.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( NOTIFICATION_EAN_U09));
		} // End static
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "NOTIFICATION";
			}
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> b = new List<string>();
			
			if (this.NDS != null)
			{
				string msegment = this.NDS.GetER7(options);
				if (!string.IsNullOrEmpty(msegment))
				{
					b.Add(msegment);
				}
			}
			
			if (this.NTE != null)
			{
				string msegment = this.NTE.GetER7(options);
				if (!string.IsNullOrEmpty(msegment))
				{
					b.Add(msegment);
				}
			}
			
			// Null or empty segments are left out. With only NDS present, the result is NDS's text
			// with no trailing carriage return.
			return string.Join("\r", b.ToArray());
		}
	}
}
