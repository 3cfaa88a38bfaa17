/*
 * Models a SERVICE group of one AIS segment and one optional APR segment, read from a stack of
 * segment lines and written back as text. CanConsume decides whether a line can start the group,
 * ConsumeTextSegmentsForGroup pops AIS and then APR, and GetER7 writes them in that same order. A
 * static map shared by all instances holds each segment's required flag per version; its field
 * positions differ between versions 2.3–2.4 and 2.5 onward.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContract]
    public class SERVICE_SQM_S25 : AbstractGroup
    {
        /// <summary>
        /// Built once by the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Required and non-repeating in every listed version, at position 18 for v23, v231 and
        /// v24, and 11 for v25, v251 and v26.
        /// </summary>
        [DataMember]
		[PropertyClassification(new string[] { "18 AIS" }, 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.True)]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True)]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True)]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True)]
		public AIS AIS
		{
			get;
			set;
		}
        /// <summary>
        /// Optional and non-repeating, at position 9 up to v24 and 6 from v25 on.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "9 APR" }, 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False)]
		public APR APR
		{
			get;
			set;
		}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// AIS is popped before APR; APR is a single segment, not an array.
			this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
		}


		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
			// A required AIS decides the result alone: a line starting with APR still returns
			// false when AIS is required for options.Version.
			if (IsRequired("AIS", options.Version) || startsWithAIS)
			{
				return startsWithAIS;
			}
			bool startsWithAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
			// Example: "apr|..." with AIS optional skips the first branch and returns true here,
			// since the prefix test ignores case.
			if (IsRequired("APR", options.Version) || startsWithAPR)
			{
				return startsWithAPR;
			}
			return false;
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SERVICE_SQM_S25.SEGMENT_VERSION_REQUIRED_MAP; } }
		public override string HL7ENTITY_TYPE_NAME { get { return "SERVICE"; } }
        static SERVICE_SQM_S25() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SQM_S25));
		}
        /// <summary>
        /// Joins the non-empty output of AIS and then APR with a carriage return, giving one
        /// segment, two, or an empty string when both are null or empty.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
            {
                List<String> _er7_for_children = new List<String>();
				if (this.AIS != null)
				{
					String child_er7 = this.AIS.GetER7(options);
					if (!String.IsNullOrEmpty(child_er7)) { _er7_for_children.Add(child_er7); }
				}
				if (this.APR != null)
				{
					String child_er7 = this.APR.GetER7(options);
					if (!String.IsNullOrEmpty(child_er7)) { _er7_for_children.Add(child_er7); }
				}

                return String.Join("\r", _er7_for_children.ToArray());
            }
    }
}
