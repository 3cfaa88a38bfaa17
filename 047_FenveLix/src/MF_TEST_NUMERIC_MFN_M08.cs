/*
 * Holds one MF_TEST_NUMERIC group: MFE and OM1 segments, then two repeating nested groups, then
 * optional OM2 and OM3 and repeating OM4 and PRT segments. ConsumeTextSegmentsForGroup takes them
 * from one shared stack of segment strings in that order, using ProcessGroupArray for the nested
 * groups and the array pop helper for repeating segments. CanConsume walks the same order to judge
 * whether a line can start the group, asking throwaway instances of the nested group types. GetER7
 * writes every present part back in the same order, joined with carriage returns. Per-version
 * required flags come from one static map shared by all instances.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Which properties apply depends on the version: each HL7Field attribute gives a position, a
	/// repeat flag and a required flag for one version, and several properties carry attributes for
	/// only some versions.
	/// </summary>
	[DataContract]
	public class MF_TEST_NUMERIC_MFN_M08 : AbstractGroup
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
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFE")]
		public MFE MFE
		{
			get;
			set;
		}
		
		/// <description>
		/// OM1 (general observation master file entry) - REQUIRED
		/// </description>
		[DataMember]
		[PropertyClassification("5 OM1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "OM1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "OM1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "OM1")]
		public OM1 OM1
		{
			get;
			set;
		}
		
		/// <description>
		/// xx_MFN_M08 (-) - OPTIONAL
		/// </description>
		[DataMember]
		[PropertyClassification("6 xx", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "xx_MFN_M08")]
		public xx_MFN_M08 [] xx
		{
			// Only v23 has an attribute for xx.
			get;
			set;
		}
		
		/// <description>
		/// MF_NUMERIC_OBSERVATION_MFN_M08 (-) - OPTIONAL
		/// </description>
		[DataMember]
		[PropertyClassification("6 MF_NUMERIC_OBSERVATION", 6)]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MF_NUMERIC_OBSERVATION_MFN_M08")]
		public MF_NUMERIC_OBSERVATION_MFN_M08 [] MF_NUMERIC_OBSERVATION
		{
			// Only v231 has an attribute for this property, and under v231 OM1 is also marked
			// optional.
			get;
			set;
		}
		
		/// <summary>
		/// OM2 is optional in every listed version. Its position is 7 through v251, 8 in v26 and
		/// v27, and 9 in v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 OM2", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "OM2")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "OM2")]
		public OM2 OM2
		{
			get;
			set;
		}
		
		[DataMember]
		[PropertyClassification("10 OM3", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "OM3")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "OM3")]
		public OM3 OM3
		{
			get;
			set;
		}
		
		/// <summary>
		/// OM4 is typed as an array in every version, though its attributes mark it repeating only
		/// for v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 OM4", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "OM4")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "OM4")]
		public OM4 [] OM4
		{
			get;
			set;
		}
		
		/// <description>
		/// PRT (Participation Information) - OPTIONAL
		/// </description>
		[DataMember]
		[PropertyClassification("8 PRT", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT [] PRT
		{
			// PRT has attributes for v28 and v281 only, both repeating and optional.
			get;
			set;
		}
		
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// Every call below takes from the same stack, so this sequence fixes the order in
			// which segments are read; the two nested groups sit between OM1 and OM2.
			this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
			this.OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
			// Nested groups go through ProcessGroupArray and repeating segments through
			// PopSegmentParseAndCheckRequiredArray, while single segments use the non-array
			// helper.
			this.xx = ProcessGroupArray<xx_MFN_M08>(availableData, options, "xx");
			this.MF_NUMERIC_OBSERVATION = ProcessGroupArray<MF_NUMERIC_OBSERVATION_MFN_M08>(availableData, options, "MF_NUMERIC_OBSERVATION");
			this.OM2 = PopSegmentParseAndCheckRequired<OM2>(availableData, options, "OM2");
			this.OM3 = PopSegmentParseAndCheckRequired<OM3>(availableData, options, "OM3");
			this.OM4 = PopSegmentParseAndCheckRequiredArray<OM4>(availableData, options, "OM4");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		} // End ConsumeTextSegmentsForGroup
		
		internal override bool CanConsume( String availableData, HL7ParserOptions options)
		{
			// Checks run in the same order as parsing and stop at the first entry that is required
			// for the version or matches the line. A required entry that does not match makes the
			// whole answer false.
			bool value = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("MFE", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OM1", options.Version) | value)
			{
				return value;
			}
			
			// Nested groups are tested through a fresh instance's own CanConsume rather than a tag
			// prefix, and the instance is discarded afterwards.
			var xxLocalGroup = new xx_MFN_M08();
			value = xxLocalGroup.CanConsume(availableData, options);
			// Example: a line starting OM2 reaches the OM2 check below only if MFE, OM1 and both
			// nested groups were all reported optional and did not match. It then returns true
			// there.
			if (IsRequired("xx", options.Version) | value)
			{
				return value;
			}
			
			var MF_NUMERIC_OBSERVATIONLocalGroup = new MF_NUMERIC_OBSERVATION_MFN_M08();
			value = MF_NUMERIC_OBSERVATIONLocalGroup.CanConsume(availableData, options);
			if (IsRequired("MF_NUMERIC_OBSERVATION", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("OM2", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OM2", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OM3", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OM4", options.Version) | value)
			{
				return value;
			}
			
			value = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) | value)
			{
				return value;
			}
			
			// Reached only when every entry was optional for the version and none matched.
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
		static MF_TEST_NUMERIC_MFN_M08()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			// Runs once before first use of the type, and MAP_OF_SEGMENT_TO_REQUIRED hands this
			// same dictionary to every instance.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( MF_TEST_NUMERIC_MFN_M08));
		} // End static
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_TEST_NUMERIC";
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
			
			// Null and empty arrays add nothing. Each element's own GetER7 text is added in array
			// order, and empty results are dropped.
			if (this.xx != null && this.xx.Length > 0)
			{
				for (int i = 0; i < this.xx.Length; i++)
				{
					string msegment = this.xx[i].GetER7(options);
					if (!string.IsNullOrEmpty(msegment))
					{
						b.Add(msegment);
					}
				}
			}
			
			if (this.MF_NUMERIC_OBSERVATION != null && this.MF_NUMERIC_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < this.MF_NUMERIC_OBSERVATION.Length; i++)
				{
					string msegment = this.MF_NUMERIC_OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(msegment))
					{
						b.Add(msegment);
					}
				}
			}
			
			if (this.OM2 != null)
			{
				string msegment = this.OM2.GetER7(options);
				if (!string.IsNullOrEmpty(msegment))
				{
					b.Add(msegment);
				}
			}
			
			if (this.OM3 != null)
			{
				string msegment = this.OM3.GetER7(options);
				if (!string.IsNullOrEmpty(msegment))
				{
					b.Add(msegment);
				}
			}
			
			if (this.OM4 != null && this.OM4.Length > 0)
			{
				for (int i = 0; i < this.OM4.Length; i++)
				{
					string msegment = this.OM4[i].GetER7(options);
					if (!string.IsNullOrEmpty(msegment))
					{
						b.Add(msegment);
					}
				}
			}
			
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string msegment = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(msegment))
					{
						b.Add(msegment);
					}
				}
			}
			
			// Output order follows the property order above, not the version positions in the
			// attributes, and all parts are joined with a single carriage return.
			return string.Join("\r", b.ToArray());
		}
	}
}
