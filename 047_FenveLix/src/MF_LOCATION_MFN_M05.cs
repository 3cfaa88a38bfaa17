/*
 * Models one location entry of a master-file notification as a group that is both parsed and
 * written back. The group holds an MFE segment, a LOC segment, repeating LCH and LRL segments, and
 * repeating nested department groups. Parsing takes two steps. CanConsume tests one segment line
 * to decide whether this group may begin there, and ConsumeTextSegmentsForGroup then fills the
 * properties from a shared stack of segment lines in declaration order. GetER7 does the reverse,
 * writing each present member back as text in that same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class MF_LOCATION_MFN_M05 : AbstractGroup
    {
		/// <summary>
		/// Static, so one map serves every instance of this type; the static constructor fills it
		/// and the base class reaches it only through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Each HL7Field gives, for one version, the member's position, whether it repeats and
		/// whether it is required; MFE is position 4 up to v24, 5 in v25 and v251, and 6 from v26
		/// on, and is required in every listed version.
		/// </summary>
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
		public MFE MFE { get; set; }

		[DataMember]
		[PropertyClassification("5 LOC", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "LOC")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "LOC")]
		public LOC LOC { get; set; }

		[DataMember]
		[PropertyClassification("8 LCH", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		public LCH[] LCH { get; set; }

		[DataMember]
		[PropertyClassification("13 LRL", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "LRL")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "LRL")]
		public LRL[] LRL { get; set; }

		/// <summary>
		/// The department group is required for v25 through v27 but optional in v23, v231, v24, v28
		/// and v281, so whether a line without one fails CanConsume depends on the version in the
		/// options.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 MF_LOC_DEPT", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "MF_LOC_DEPT_MFN_M05")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "MF_LOC_DEPT_MFN_M05")]
		public MF_LOC_DEPT_MFN_M05[] MF_LOC_DEPT { get; set; }

		/// <summary>
		/// Every call below receives the same stack, so the order of the calls is the order in
		/// which members are read; it must follow the order in which the segments appear.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
			this.LOC = this.PopSegmentParseAndCheckRequired<LOC>(availableData, options, "LOC");
			this.LCH = this.PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
			this.LRL = this.PopSegmentParseAndCheckRequiredArray<LRL>(availableData, options, "LRL");
			// Departments are a nested group rather than a single segment, so they go through
			// ProcessGroupArray with the nested group type instead of a segment parse.
			this.MF_LOC_DEPT = this.ProcessGroupArray<MF_LOC_DEPT_MFN_M05>(availableData, options, "MF_LOC_DEPT");
		}

		/// <summary>
		/// Walks the members in order. The first member that is either required for options.Version
		/// or whose tag begins the line ends the walk, and the result is that tag test. For
		/// example, if IsRequired reports MFE as required, a line starting "LOC" returns false at
		/// once, while "mfe|..." returns true because case is ignored. Optional members whose tag
		/// does not match are passed over.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsume_MFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("MFE", options.Version) || canConsume_MFE  )
			{
				return canConsume_MFE ;
			}

			bool canConsume_LOC = availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("LOC", options.Version) || canConsume_LOC  )
			{
				return canConsume_LOC ;
			}

			bool canConsume_LCH = availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("LCH", options.Version) || canConsume_LCH  )
			{
				return canConsume_LCH ;
			}

			bool canConsume_LRL = availableData.StartsWith("LRL", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("LRL", options.Version) || canConsume_LRL  )
			{
				return canConsume_LRL ;
			}

			// A department group begins with its own segments, so an empty instance is built only
			// to ask its CanConsume whether this line can open one.
			var canConsume_MF_LOC_DEPT = new MF_LOC_DEPT_MFN_M05();
			bool canConsume_MF_LOC_DEPT_Value = canConsume_MF_LOC_DEPT.CanConsume(availableData, options);
			if (this.IsRequired("MF_LOC_DEPT", options.Version) || canConsume_MF_LOC_DEPT_Value  )
			{
				return canConsume_MF_LOC_DEPT_Value ;
			}


			// Reached only when no member is required for the version and no tag matched the line.
			return false;
		}
		/// <summary>
		/// Gives the base class this type's static map of per-version required flags.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "MF_LOCATION";
			}
		}

		/// <summary>
		/// The runtime runs this once for the type before any instance exists, so the map is filled
		/// before any instance can read it.
		/// </summary>
		static MF_LOCATION_MFN_M05()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_LOCATION_MFN_M05));
		}

        /// <summary>
        /// Skips null members and empty results, so no blank entries appear. If MFE gives "MFE|A",
        /// LOC is null and two LCH give "LCH|1" and "LCH|2", the result is "MFE|A\rLCH|1\rLCH|2".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> list = new List<string>();
			if (this.MFE != null)
			{
				string value_MFE = this.MFE.GetER7(options);
				if (!string.IsNullOrEmpty(value_MFE))
				{
					list.Add(value_MFE);
				}
			}


			if (this.LOC != null)
			{
				string value_LOC = this.LOC.GetER7(options);
				if (!string.IsNullOrEmpty(value_LOC))
				{
					list.Add(value_LOC);
				}
			}


			if (this.LCH != null && this.LCH.Length > 0)
			{
				for (int i = 0; i < this.LCH.Length; i++)
				{
					string value_LCH = this.LCH[i].GetER7(options);
					if (!string.IsNullOrEmpty(value_LCH))
					{
						list.Add(value_LCH);
					}
				}
			}


			if (this.LRL != null && this.LRL.Length > 0)
			{
				for (int i = 0; i < this.LRL.Length; i++)
				{
					string value_LRL = this.LRL[i].GetER7(options);
					if (!string.IsNullOrEmpty(value_LRL))
					{
						list.Add(value_LRL);
					}
				}
			}


			// Each department's GetER7 already joins its own segments with carriage returns, so
			// joining again here still leaves one segment per line.
			if (this.MF_LOC_DEPT != null && this.MF_LOC_DEPT.Length > 0)
			{
				for (int i = 0; i < this.MF_LOC_DEPT.Length; i++)
				{
					string value_MF_LOC_DEPT = this.MF_LOC_DEPT[i].GetER7(options);
					if (!string.IsNullOrEmpty(value_MF_LOC_DEPT))
					{
						list.Add(value_MF_LOC_DEPT);
					}
				}
			}


            // Segments are separated by a bare carriage return with none after the last; a group
            // with nothing to write yields an empty string.
            string segmentDelim = "\r";
            return String.Join(segmentDelim, list.ToArray());
        }
    }
}
