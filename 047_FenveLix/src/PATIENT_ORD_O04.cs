/*
 * Holds a patient group of a required PID segment and optional repeating NTE segments, declared
 * for v24 through v281. The parser asks CanConsume about the next line, then
 * ConsumeTextSegmentsForGroup fills PID and then NTE from the shared stack. GetER7 writes them out
 * in the same order. A static map, built once for the class, reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_ORD_O04 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required everywhere. The number is 13 in v24, 8 in v25 and v251, and 9 from v26 to v281,
        /// so it drops after v24 rather than rising.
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
        /// Optional and repeating. The number follows the same kind of shift as PID: 8 in v24, 5 in
        /// v25 and v251, and 6 from v26 onward.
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
        /// The order is fixed by the shared stack: PID is read first, then the NTE run through the
        /// array helper.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Checks PID first. If PID is required, a line such as "NTE|..." gives false, because the
        /// method returns at the first branch. Matching ignores case and only tests the first
        /// characters.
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
        /// Runs once per type. It creates the map and fills it for this class through the base
        /// helper before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PATIENT_ORD_O04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PATIENT_ORD_O04));
        }
		/// <summary>
		/// Example: PID gives "PID|1||X" and NTE holds two notes that give "NTE|1" and "NTE|2", so
		/// the result is "PID|1||X\rNTE|1\rNTE|2". Null members and empty strings are left out, so
		/// they add no stray separators.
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
