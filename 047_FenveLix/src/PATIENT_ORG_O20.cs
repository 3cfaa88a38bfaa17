/*
 * Holds a patient group of a required PID segment and optional repeating NTE segments, declared
 * for v24 through v281. CanConsume checks one text line. ConsumeTextSegmentsForGroup takes PID and
 * then NTE from a stack shared with the rest of the parse, and GetER7 writes them back in that
 * order, joined into one string. The static map is built once for the class and handed to the base
 * class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_ORG_O20 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required in all listed versions. The number is 13 in v24, 8 in v25 and v251, and 9 from
        /// v26 to v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 PID", 13)]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Optional and repeating. The number is 8 in v24, 5 in v25 and v251, and 6 from v26
        /// onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE [] NTE { get; set; }

        /// <summary>
        /// Both helpers read the same stack, so the order is fixed: PID first, then the NTE run
        /// through the array helper.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Stops at the first branch whose member is required or matches. With PID required, any
        /// line that does not start with "PID" (case ignored) returns false, including an "NTE"
        /// line.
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
        /// A static constructor runs once, before the type is first used, so every instance shares
        /// this map.
        /// </summary>
        static PATIENT_ORG_O20()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PATIENT_ORG_O20));
        }
		/// <summary>
		/// Collects PID and then each NTE, dropping null members and empty strings, and joins them
		/// with "\r". Example: "PID|1" with one note "NTE|1" gives "PID|1\rNTE|1".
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
