/*
 * Holds a patient group with a PID segment and repeating NTE segments, declared for v23 only.
 * ConsumeTextSegmentsForGroup reads PID and then the NTE run from the shared stack. GetER7 writes
 * the same members back in the same order, and CanConsume decides from one line whether the group
 * may begin. The static map is filled once and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PATIENT_ORF_R02 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Required for v23, the only version this group declares.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 PID", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Optional and repeating. It is read and written after PID, whatever its classification
        /// number.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 NTE", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE [] NTE { get; set; }

        /// <summary>
        /// Both helpers share the stack, so PID is read before the NTE run.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// When PID is required, the method returns at the first branch, so only a line starting
        /// with "PID" (in any case) gives true. The NTE branch is reached only when PID is optional
        /// and the line is not a PID line.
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

        static PATIENT_ORF_R02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (PATIENT_ORF_R02));
        }
		/// <summary>
		/// Joins the non-empty text of PID and each NTE with "\r". Null members are skipped, so an
		/// empty group yields "".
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
