/*
 * Models a patient group for versions 2.3 through 2.6, made of one required PID segment and
 * repeating NTE segments. Text is parsed by popping PID and then NTE from a shared stack.
 * CanConsume, run beforehand, checks whether the next segment string can start the group. GetER7
 * reverses the process and emits PID and then each NTE, separated by carriage returns. A static
 * map that the static constructor fills once holds the per-version required flags.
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
    public class PATIENT_OSR_Q06 : AbstractGroup
    {
        /// <summary>
        /// This dictionary is static, so all instances share it. Its contents come from
        /// SetupStaticPropertyMap in the static constructor.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Each supported version carries its own attribute with its own position number. Versions
		/// after 2.6 are not listed on this property.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 PID", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get;set;}

		[DataMember]
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                // Parsing order matches CanConsume and GetER7: PID first, then the NTE array.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			var dataMatches = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// If PID is required for options.Version, the result rests on this prefix test alone,
			// because NTE is never examined. For example, "NTE|1" then returns false.
			if(IsRequired("PID", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			// NTE is tested only when PID is optional and did not match.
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

        /// <summary>
        /// The static constructor runs once, before any instance is created or any static member is
        /// used.
        /// </summary>
        static PATIENT_OSR_Q06()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OSR_Q06));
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
			// An NTE array that is null or has length zero is skipped. Each element that yields
			// empty text is left out.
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

            // The result is joined with carriage returns and is empty when nothing was produced.
            return string.Join("\r", retVal.ToArray());
        }
    }
}
