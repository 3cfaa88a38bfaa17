/*
 * Models a patient group of one PID segment and repeating NTE segments for message versions 2.4
 * through 2.8.1. It converts between that group and raw segment text. CanConsume checks whether
 * the next segment string can open the group. ConsumeTextSegmentsForGroup fills PID and then NTE
 * from the shared stack, and GetER7 writes them back in the same order, separated by carriage
 * returns. A static map shared by every instance holds the per-version required flags, and the
 * static constructor fills it once.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_ORS_O06 : AbstractGroup
    {
        /// <summary>
        /// Static, so every PATIENT_ORS_O06 instance reads and writes the same dictionary.
        /// MAP_OF_SEGMENT_TO_REQUIRED hands this dictionary to the base class.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// There is one HL7Field attribute per supported version, each with its own position
		/// number. A version that is not listed here gets no attribute on this property.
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
		public PID PID {get;set;}

		[DataMember]
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                // The stack is shared with the caller, so whatever this group takes is no longer
                // there for the groups that follow.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			var dataMatches = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// A required segment that is missing ends the test with false straight away. An
			// optional one lets the NTE test run. For example, "NTE|1|..." returns true only when
			// PID is not required for options.Version.
			if(IsRequired("PID", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			dataMatches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || dataMatches)
			{
				return dataMatches;
			}
			

			// This point is reached only when neither segment matches and neither is required.
			return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is used. This guarantees the map is populated before CanConsume consults it.
        /// </summary>
        static PATIENT_ORS_O06()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORS_O06));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retVal = new List<string>();
          	if(this.PID != null)
			{
				var result = this.PID.GetER7(options);
				if(!string.IsNullOrEmpty(result))
				{
					retVal.Add(result);
				}
			}
			// Null and empty arrays are both skipped. Elements whose text is null or empty are
			// left out, so they add no blank lines.
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(int i=0; i < this.NTE.Length;i++)
				{
					var result = this.NTE[i].GetER7(options);
					if(!string.IsNullOrEmpty(result))
					{
						retVal.Add(result);
					}
				}
			}

            // The result is an empty string when nothing was collected.
            return string.Join("\r", retVal.ToArray());
        }
    }
}
