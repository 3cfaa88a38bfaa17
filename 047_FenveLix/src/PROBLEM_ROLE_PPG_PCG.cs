/*
 * Maps one problem-role group, a ROL segment plus repeating VAR segments, between segment text and
 * objects, with field attributes for every version from v23 to v281. CanConsume checks whether a
 * line can open the group, ConsumeTextSegmentsForGroup then reads ROL and VAR off the shared
 * stack, and GetER7 writes them back, always ROL before VAR. The static map built once per class
 * reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PROBLEM_ROLE_PPG_PCG : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
		/// <summary>
		/// Required and single in each listed version; its position moves from 23 (v23 to v24) to
		/// 13 (v25 and v251) and 14 (v26 onward).
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("23 ROL", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		public ROL ROL { get; set; }
		/// <summary>
		/// Optional and repeating throughout; the position is 18 up to v24, 11 in v25 and v251, and
		/// 12 from v26.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options)
		{
			ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
			VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

		}
		/// <summary>
		/// Stops at the first segment that matches or is required; when ROL is required, a line
		/// beginning VAR is rejected before the VAR test is reached.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase) || IsRequired("ROL", options.Version))
				return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
				return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);


			return false;
		}
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get { return "PROBLEM_ROLE"; }
        }
        /// <summary>
        /// Runs once before first use, filling the map shared by all instances.
        /// </summary>
        static PROBLEM_ROLE_PPG_PCG()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE_PPG_PCG));

        }
		/// <summary>
		/// Null members and null or empty renderings are dropped before the carriage-return join.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> segments = new List<String>();
			if (ROL != null)
			{
				string er = ROL.GetER7(options);
				if (!String.IsNullOrEmpty(er))
				{
					segments.Add(er);
				}
			}

			if ((VAR != null) && (VAR.Length > 0))
			{
				for (int i = 0; i < VAR.Length; i++)
				{
					string er = VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(er))
					{
						segments.Add(er);
					}
				}
			}


			return String.Join("\r", segments.ToArray());
		}
}
}
