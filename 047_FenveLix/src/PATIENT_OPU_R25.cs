/*
 * Holds one patient block as a group: a PID segment, an optional PD1 segment and any number of
 * nested PATIENT_OBSERVATION_OPU_R25 groups. Reading and writing go through the same three members
 * in the same order (PID, then PD1, then the observations), so a parsed group writes its parts
 * back in the order they were read. The parser first calls CanConsume with the next text line.
 * ConsumeTextSegmentsForGroup then hands the shared stack to a helper for each member, and GetER7
 * turns the filled members back into text. A static map, built once for the class, is passed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using FenveLix;
namespace FenveLix
{
    [DataContract]
    public class PATIENT_OPU_R25 : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance of this class; it is assigned only in the
        /// static constructor and reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PID is marked required in every version listed here. Its number moves from 13 in v26 to
        /// 16 in v27, v28 and v281, so any lookup of that number has to be made per version.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 PID", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("14 PD1", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// Unlike PID and PD1, this member repeats and holds whole nested groups, so it is an array
        /// of group objects rather than a single segment. Its number moves across versions: 15 in
        /// v26, 19 in v27, and 20 in v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 PATIENT_OBSERVATION", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OPU_R25")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OPU_R25")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OPU_R25")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "PATIENT_OBSERVATION_OPU_R25")]
        public PATIENT_OBSERVATION_OPU_R25 [] PATIENT_OBSERVATION { get; set; }

        /// <summary>
        /// All three calls read from the same stack, so the order matters: PID is taken first, then
        /// PD1, then the observation groups. Swapping the calls would hand a helper lines that
        /// belong to another member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.PATIENT_OBSERVATION = this.ProcessGroupArray<PATIENT_OBSERVATION_OPU_R25 > (availableData, options, "PATIENT_OBSERVATION");
        }

        /// <summary>
        /// Walks the members in order and stops at the first one that is required for
        /// options.Version or that matches the line. Example: if PID is required, "PD1|..." returns
        /// false straight away and PD1 is never checked. The match is a case-insensitive prefix
        /// test, so "pid|..." also passes.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			if (IsRequired("PD1", options.Version) || availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			}
			
			// A new instance is built only to ask the nested group about this line. Its CanConsume
			// can run twice, once in the condition and again for the returned value.
			var PATIENT_OBSERVATION_consumer = new PATIENT_OBSERVATION_OPU_R25();
			if (IsRequired("PATIENT_OBSERVATION", options.Version) || PATIENT_OBSERVATION_consumer.CanConsume(availableData, options))
			{
				return PATIENT_OBSERVATION_consumer.CanConsume(availableData, options);
			}
			return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        static PATIENT_OPU_R25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PATIENT_OPU_R25));
        }
		/// <summary>
		/// Adds the text of each non-null member in member order, drops null or empty results, and
		/// joins the rest with "\r", the HL7 v2 segment separator. Example: PID gives "PID|1", PD1
		/// is null, and two observations give "OBX|1" and "", so the result is "PID|1\rOBX|1". When
		/// no member yields text, joining the empty list returns "".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> stringList = new List<string>();
			if (this.PID != null)
			{
				string er7 = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(er7))
				{
					stringList.Add(er7);
				}
			}
			if (this.PD1 != null)
			{
				string er7 = this.PD1.GetER7(options);
				if (!string.IsNullOrEmpty(er7))
				{
					stringList.Add(er7);
				}
			}
			if (PATIENT_OBSERVATION != null && PATIENT_OBSERVATION.Length > 0)
			{
				for (int index = 0; index < this.PATIENT_OBSERVATION.Length; ++index)
				{
					string er7 = this.PATIENT_OBSERVATION[index].GetER7(options);
					if (!string.IsNullOrEmpty(er7))
					{
						stringList.Add(er7);
					}
				}
			}
			return string.Join("\r", stringList.ToArray());
		}
    }
}
