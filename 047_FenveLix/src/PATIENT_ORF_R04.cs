/*
 * Holds a patient group of a PID segment followed by optional repeating NTE segments, declared for
 * v23 through v26. The parser asks CanConsume about the next line, then
 * ConsumeTextSegmentsForGroup fills PID and then NTE from one shared stack. GetER7 emits them in
 * that same order. The map behind MAP_OF_SEGMENT_TO_REQUIRED is static, built once for the class
 * and shared by every instance.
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
    public class PATIENT_ORF_R04 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required in each listed version. The number is 9 in v23, v231 and v24, 10 in v25 and
        /// v251, and back to 9 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 PID", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Optional and repeating. The number is 12 up to v24, 11 in v25 and v251, and 10 in v26,
        /// so it is not one fixed offset from PID's number.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 NTE", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE [] NTE { get; set; }

        /// <summary>
        /// PID comes first because both calls read the same stack and the NTE lines follow it.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Returns at the first member that is required or matches. Example: if PID is required in
        /// options.Version, "NTE|1|..." gives false; if PID is not required, the same line reaches
        /// the NTE branch and gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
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

        /// <summary>
        /// Runs once per type. Passing this class's type means the map is filled for this group,
        /// not for a base class.
        /// </summary>
        static PATIENT_ORF_R04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PATIENT_ORF_R04));
        }
		/// <summary>
		/// Adds PID and then every NTE whose output is non-empty, and joins them with "\r". A null
		/// or empty NTE array leaves only the PID text, or "" if PID is also missing.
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
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int index = 0; index < this.NTE.Length; ++index)
				{
					string er7 = this.NTE[index].GetER7(options);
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
