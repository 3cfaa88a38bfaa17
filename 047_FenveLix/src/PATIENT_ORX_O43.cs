/*
 * Models a patient group for versions 2.8 and 2.8.1 only. It holds a required PID followed by
 * repeating NTE, PRT and ARV segments. CanConsume checks whether the next segment string can start
 * the group, testing PID, NTE, PRT and ARV in that order. ConsumeTextSegmentsForGroup takes the
 * four members from the shared stack in the same order, and GetER7 writes them back as segment
 * text separated by carriage returns. Per-version required flags live in a static map that the
 * static constructor fills once for this type.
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
    public class PATIENT_ORX_O43 : AbstractGroup
    {
        /// <summary>
        /// This is a single dictionary shared by every instance and returned through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Only two versions carry attributes here, so versions before 2.8 have no attribute on
		/// this property.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 PID", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get;set;}

		[DataMember]
		[PropertyClassification("6 NTE", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}

		[DataMember]
		[PropertyClassification("11 PRT", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT {get;set;}

		[DataMember]
		[PropertyClassification("12 ARV", 12)]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV {get;set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                // The three repeating members use the array helper and the single PID uses the
                // scalar one. All four read the shared stack in the order that GetER7 writes them.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
				ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			var dataMatches = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// A required member that does not match ends the test with false. Only optional,
			// non-matching members let the next prefix be tried. For example, with PID optional,
			// "PRT|..." passes the PID and NTE tests and returns true at the PRT test.
			if(IsRequired("PID", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			dataMatches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			dataMatches = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || dataMatches)
			{
				return dataMatches;
			}

			// ARV is the last candidate. If it is optional and does not match either, the method
			// returns false below.
			dataMatches = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ARV", options.Version) || dataMatches)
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
        /// The static constructor runs once per type, before any instance or static member is used.
        /// As a result, IsRequired lookups see a populated map.
        /// </summary>
        static PATIENT_ORX_O43()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORX_O43));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        /// <summary>
        /// Members are written in declaration order: PID, NTE, PRT, ARV. Null members, empty arrays
        /// and elements that produce empty text are skipped.
        /// </summary>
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
			if(this.PRT != null && this.PRT.Length > 0)
			{
				for(int i=0; i < this.PRT.Length;i++)
				{
					var result = this.PRT[i].GetER7(options);
					if(!string.IsNullOrEmpty(result))
					{
						retVal.Add(result);
					}
				}
			}
			if(this.ARV != null && this.ARV.Length > 0)
			{
				for(int i=0; i < this.ARV.Length;i++)
				{
					var result = this.ARV[i].GetER7(options);
					if(!string.IsNullOrEmpty(result))
					{
						retVal.Add(result);
					}
				}
			}

            // The text is joined with carriage returns and has no trailing separator. If nothing
            // was collected the result is an empty string.
            return string.Join("\r", retVal.ToArray());
        }
    }
}
