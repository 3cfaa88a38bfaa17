/*
 * Models a patient group made of one PID segment followed by repeating NTE segments, which can be
 * read from a stack of raw segment strings and written back as text. CanConsume looks at the next
 * segment string and decides whether this group starts there. ConsumeTextSegmentsForGroup then
 * takes PID and NTE in that order, and GetER7 rebuilds the text in the same order. Whether each
 * segment is required comes from a static map that the static constructor fills once for this
 * type.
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
    public class PATIENT_ORS_O02 : AbstractGroup
    {
        /// <summary>
        /// One dictionary is shared by every instance. The field initializer runs before the static
        /// constructor body, so the dictionary already exists when SetupStaticPropertyMap receives
        /// it.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("13 PID", 13)]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get;set;}

		[DataMember]
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                // PID is assigned before NTE, the same order that CanConsume tests and GetER7
                // writes.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// This is an ordinal, case-insensitive prefix test, so "pid|..." matches as well as
			// "PID|...".
			var dataMatches = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// If PID is required for options.Version and the line does not match, the check stops
			// here with false. If PID is optional and the line does not match, control falls
			// through to the NTE test. For example, "NTE|1" gives false when PID is required and
			// true when it is optional.
			if(IsRequired("PID", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			dataMatches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || dataMatches)
			{
				return dataMatches;
			}
			

			return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static PATIENT_ORS_O02()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORS_O02));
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

            // The segments are joined with carriage returns and get no trailing separator. If no
            // PID is set and no NTE text is produced, the result is an empty string.
            return string.Join("\r", retVal.ToArray());
        }
    }
}
