/*
 * Models a patient group for versions 2.3 through 2.8.1. It holds a required PID, an optional PD1,
 * repeating NTE segments and a repeating nested VISIT_ORU_R01 group. CanConsume tests the next
 * segment string against PID, PD1 and NTE in turn, and for the nested group it asks a fresh
 * VISIT_ORU_R01 instance. ConsumeTextSegmentsForGroup fills the four members from the shared stack
 * in that same order, and GetER7 writes them back in that order too. Required flags per version
 * come from a static map that is filled once and shared by every instance.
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
    public class PATIENT_ORU_R01 : AbstractGroup
    {
        /// <summary>
        /// This dictionary is filled by the static constructor and returned through
        /// MAP_OF_SEGMENT_TO_REQUIRED. Because it is static, changes to it affect every instance.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// The position number attached to each version differs from version to version, so the
		/// attributes must stay one per version.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 PID", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get;set;}

		[DataMember]
		[PropertyClassification("6 PD1", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 {get;set;}

		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}

		/// <summary>
		/// Unlike PID, PD1 and NTE, this member is a nested group. Its type is VISIT_ORU_R01 rather
		/// than a segment class.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 VISIT", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "VISIT_ORU_R01")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "VISIT_ORU_R01")]
		public VISIT_ORU_R01[] VISIT {get;set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                // PID, PD1, NTE and VISIT are read in that fixed order from the same stack.
                // Reordering these lines would desynchronise parsing from CanConsume and GetER7.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// The nested group goes through ProcessGroupArray rather than the segment helpers.
				// Its key "VISIT" matches the key that CanConsume passes to IsRequired.
				VISIT = ProcessGroupArray<VISIT_ORU_R01>(availableData, options, "VISIT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			var dataMatches = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// Each test follows the same rule. If the member is required for options.Version, or
			// the line matches, the result is decided here. Otherwise the next member is tried.
			// For example, "PD1|..." gives false when PID is required and true when PID is
			// optional.
			if(IsRequired("PID", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			dataMatches = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PD1", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			dataMatches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			// A new, empty VISIT_ORU_R01 is created only to ask whether the line could start a
			// visit group. That group applies its own member tests.
			dataMatches = (new VISIT_ORU_R01()).CanConsume(availableData, options);
			if(IsRequired("VISIT", options.Version) || dataMatches)
			{
				return dataMatches;
			}
			

			// This is reached when the line matches none of the four members and none of them is
			// required.
			return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The static constructor runs once, before first use of the type. It passes this type so
        /// that the map reflects this class's attributes.
        /// </summary>
        static PATIENT_ORU_R01()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORU_R01));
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
			// PD1 is optional. When it was not parsed it stays null and is simply omitted from the
			// output.
			if(this.PD1 != null)
			{
				var result = this.PD1.GetER7(options);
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
			// Each visit group produces its own text, which may span several segments. That text
			// is added as one entry, so the join below places a carriage return between groups.
			if(this.VISIT != null && this.VISIT.Length > 0)
			{
				for(int i=0; i < this.VISIT.Length;i++)
				{
					var result = this.VISIT[i].GetER7(options);
					if(!string.IsNullOrEmpty(result))
					{
						retVal.Add(result);
					}
				}
			}

            // The output contains no trailing carriage return, and it is empty when every member
            // is null or produces empty text.
            return string.Join("\r", retVal.ToArray());
        }
    }
}
