/*
 * Holds a patient group made of a PID segment and a run of repeating NTE segments, declared only
 * for v23 and v231. CanConsume looks at one text line. ConsumeTextSegmentsForGroup takes PID and
 * then the NTE run from the shared stack, and GetER7 writes them back in that order. The static
 * map is built once and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_ORD_O02 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required in both versions. The number is 9 for v23 and 13 for v231.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 PID", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// The classification number 4 is lower than PID's 9, but reading and writing still handle
        /// PID first, because they follow the order of the code, not these numbers.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE [] NTE { get; set; }

        /// <summary>
        /// NTE uses the array helper because it repeats. Both calls share the stack, so PID has to
        /// be taken first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// If PID is required for the version, only a line starting with "PID" returns true; a
        /// leading "NTE|..." line then yields false. The NTE branch is reached only when PID is
        /// optional and the line does not start with "PID".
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

        static PATIENT_ORD_O02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PATIENT_ORD_O02));
        }
		/// <summary>
		/// Writes PID and then each NTE, skipping null members and empty output, joined by "\r".
		/// With no parts the result is "".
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
