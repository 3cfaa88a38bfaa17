/*
 * Models a patient group for versions 2.4 through 2.6, holding a required PID, an optional PD1,
 * repeating NTE segments and a nested VISIT_OUL_R21 group array. CanConsume decides whether the
 * next segment string can open the group, trying PID, PD1 and NTE by prefix and then asking a new
 * VISIT_OUL_R21 instance. ConsumeTextSegmentsForGroup fills the members from the shared stack in
 * the same order. GetER7 writes them back as carriage-return separated text. Required flags per
 * version sit in a static map that the static constructor fills once.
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
    public class PATIENT_OUL_R21 : AbstractGroup
    {
        /// <summary>
        /// This dictionary is shared by every instance. It is filled in the static constructor and
        /// exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
		[PropertyClassification("6 PID", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID {get;set;}

		/// <summary>
		/// PD1 is optional in every listed version. It may stay null after parsing, and GetER7
		/// handles that case.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 PD1", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 {get;set;}

		[DataMember]
		[PropertyClassification("3 NTE", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE {get;set;}

		/// <summary>
		/// This property is an array of nested groups rather than segments. The attribute flags it
		/// as repeating only for version 2.6.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 VISIT", 8)]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "VISIT_OUL_R21")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R21")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R21")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R21")]
		public VISIT_OUL_R21[] VISIT {get;set;}


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                // The assignment order PID, PD1, NTE, VISIT must match CanConsume and GetER7,
                // since all of them walk the members in this sequence.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// The nested visit groups come from ProcessGroupArray under the key "VISIT".
				// CanConsume uses the same key when it calls IsRequired.
				VISIT = ProcessGroupArray<VISIT_OUL_R21>(availableData, options, "VISIT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			var dataMatches = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			// Each block returns as soon as its member is required for options.Version or the line
			// matches. For example, with PID optional, "PD1|..." returns true at the PD1 test,
			// while with PID required it returns false here.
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

			// A throwaway VISIT_OUL_R21 is built just to run its own CanConsume on the same line,
			// so the visit group applies its own rules.
			dataMatches = (new VISIT_OUL_R21()).CanConsume(availableData, options);
			if(IsRequired("VISIT", options.Version) || dataMatches)
			{
				return dataMatches;
			}
			

			// This is reached only if all four members are optional and none matches the line.
			return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The static constructor runs once, before first use of the type. It passes this type so
        /// the map reflects this class's attributes.
        /// </summary>
        static PATIENT_OUL_R21()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OUL_R21));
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
			// A null PD1 is skipped, so an absent optional segment leaves no blank line.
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
			// Each visit group's text may contain several segments. It is added as one entry and
			// separated from its neighbours by the join below.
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

            // The output has no trailing carriage return and is empty if every member was null or
            // produced empty text.
            return string.Join("\r", retVal.ToArray());
        }
    }
}
