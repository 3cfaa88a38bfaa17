/*
 * Holds one MF_TEST group of three segments, MFE, OM1 and Hxx, reading them from a stack of
 * segment strings and writing them back as text. CanConsume decides from a single line whether the
 * group can start there. ConsumeTextSegmentsForGroup then fills the three properties from the
 * shared stack, and GetER7 rebuilds the text in that same order. Required flags are looked up by
 * segment name and version, from a map the static constructor fills once and every instance
 * shares.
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
	public class MF_TEST_MFN_M03 : AbstractGroup
	{
		/// <description>
		/// MFE (master file entry) - REQUIRED
		/// </description>
		[DataMember]
		[PropertyClassification("4 MFE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "MFE")]
		public MFE MFE
		{
			get;
			set;
		}
		
		/// <description>
		/// OM1 (general segment) - REQUIRED
		/// </description>
		[DataMember]
		[PropertyClassification("5 OM1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "OM1")]
		public OM1 OM1
		{
			get;
			set;
		}
		
		/// <description>
		/// Hxx (-) - REQUIRED
		/// </description>
		[DataMember]
		[PropertyClassification("17 Hxx", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "Hxx")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
		public WelriFen.DataTypes.Hxx Hxx
		{
			// For v231 the attribute marks Hxx optional at position 7, while every other listed
			// version marks it required.
			get;
			set;
		}
		
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// All three calls take from the same stack, so the order of these lines is the order
			// in which segments are read from it.
			this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
			this.OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
			this.Hxx = PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
		} // End ConsumeTextSegmentsForGroup
		
		internal override bool CanConsume( String availableData, HL7ParserOptions options)
		{
			// Each step tests whether the line starts with a tag, ignoring case, and stops at the
			// first tag that is either required for the version or matched. For example, if MFE is
			// required, a line starting OM1 returns false here and OM1 is never looked at.
			bool value = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
			// The non-short-circuit | still calls IsRequired when the line already matches, but
			// what gets returned is only the match.
			if (IsRequired("MFE", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OM1", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("Hxx", options.Version) | value)
			{
				return value;
			}
			
			// Reached only when no tag matched and IsRequired reported none of them required.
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
		static MF_TEST_MFN_M03()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			// Runs once, before the type is first used, so every instance reads this same map
			// through MAP_OF_SEGMENT_TO_REQUIRED.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( MF_TEST_MFN_M03));
		} // End static
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_TEST";
			}
		}
		
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> b = new List<string>();
			
			if (this.MFE != null)
			{
				string msegment = this.MFE.GetER7(options);
				if (!string.IsNullOrEmpty(msegment))
				{
					b.Add(msegment);
				}
			}
			
			if (this.OM1 != null)
			{
				string msegment = this.OM1.GetER7(options);
				if (!string.IsNullOrEmpty(msegment))
				{
					b.Add(msegment);
				}
			}
			
			if (this.Hxx != null)
			{
				string msegment = this.Hxx.GetER7(options);
				if (!string.IsNullOrEmpty(msegment))
				{
					b.Add(msegment);
				}
			}
			
			// A segment that is null or renders empty adds nothing, and parts are separated by a
			// lone carriage return. With only MFE and Hxx rendering, the result is those two with
			// one separator; with none, it is an empty string.
			return string.Join("\r", b.ToArray());
		}
	}
}
