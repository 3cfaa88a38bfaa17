/*
 * Maps one HL7 group of segments onto typed properties and converts it in both directions.
 * CanConsume looks at one segment line and decides whether this group can start there.
 * ConsumeTextSegmentsForGroup fills the properties from a stack of segment strings, and GetER7
 * writes them back out as text. All three methods walk OBR, ODS, PR1, RF1, AL1, IAM, ACC, RMI,
 * DB1, DG1, DRG, PDA and then the OBX array, in that order. Per-version required flags sit in one
 * static map that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

using WelriFen.DataTypes;
using FenveLix;


namespace FenveLix
{
    /// <summary>
    /// Version 2.8.1
    /// </summary>
    [DataContract]
    public class CLINICAL_HISTORY_DETAIL_CCU_I20 : AbstractGroup
    {

        /// <summary>
        /// The HL7Field attributes number this property 44 for v27 and 47 for v28 and v281, and
        /// mark it not repeating and required in each version. The PropertyClassification number
        /// matches the v27 entry. Most single-segment properties here follow the same pattern, with
        /// the v28 and v281 numbers three above the v27 one.
        /// </summary>
        [DataMember]
        [PropertyClassification("44 OBR", 44)]

        [HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.True, "OBR")]

        public OBR OBR { get; set; }
        [DataMember]
        [PropertyClassification("46 ODS", 46)]

        [HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.True, "ODS")]

        public ODS ODS { get; set; }
        [DataMember]
        [PropertyClassification("48 PR1", 48)]

        [HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.True, "PR1")]

        public PR1 PR1 { get; set; }
        /// <summary>
        /// RF1 breaks the plus-three pattern: its number is 4 in all three versions. It is also the
        /// lowest number in the group, yet the parsing and writing methods still handle it fourth,
        /// after PR1.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 RF1", 4)]

        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "RF1")]

        public RF1 RF1 { get; set; }
        [DataMember]
        [PropertyClassification("52 AL1", 52)]

        [HL7Field(HL7Version.v27, 52, HL7Repeat.False, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v28, 55, HL7Repeat.False, HL7Required.True, "AL1")]
        [HL7Field(HL7Version.v281, 55, HL7Repeat.False, HL7Required.True, "AL1")]

        public AL1 AL1 { get; set; }
        [DataMember]
        [PropertyClassification("54 IAM", 54)]

        [HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.True, "IAM")]
        [HL7Field(HL7Version.v28, 57, HL7Repeat.False, HL7Required.True, "IAM")]
        [HL7Field(HL7Version.v281, 57, HL7Repeat.False, HL7Required.True, "IAM")]

        public IAM IAM { get; set; }
        [DataMember]
        [PropertyClassification("56 ACC", 56)]

        [HL7Field(HL7Version.v27, 56, HL7Repeat.False, HL7Required.True, "ACC")]
        [HL7Field(HL7Version.v28, 59, HL7Repeat.False, HL7Required.True, "ACC")]
        [HL7Field(HL7Version.v281, 59, HL7Repeat.False, HL7Required.True, "ACC")]

        public ACC ACC { get; set; }
        [DataMember]
        [PropertyClassification("58 RMI", 58)]

        [HL7Field(HL7Version.v27, 58, HL7Repeat.False, HL7Required.True, "RMI")]
        [HL7Field(HL7Version.v28, 61, HL7Repeat.False, HL7Required.True, "RMI")]
        [HL7Field(HL7Version.v281, 61, HL7Repeat.False, HL7Required.True, "RMI")]

        public RMI RMI { get; set; }
        [DataMember]
        [PropertyClassification("60 DB1", 60)]

        [HL7Field(HL7Version.v27, 60, HL7Repeat.False, HL7Required.True, "DB1")]
        [HL7Field(HL7Version.v28, 63, HL7Repeat.False, HL7Required.True, "DB1")]
        [HL7Field(HL7Version.v281, 63, HL7Repeat.False, HL7Required.True, "DB1")]

        public DB1 DB1 { get; set; }
        [DataMember]
        [PropertyClassification("62 DG1", 62)]

        [HL7Field(HL7Version.v27, 62, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v28, 65, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v281, 65, HL7Repeat.False, HL7Required.True, "DG1")]

        public DG1 DG1 { get; set; }
        [DataMember]
        [PropertyClassification("64 DRG", 64)]

        [HL7Field(HL7Version.v27, 64, HL7Repeat.False, HL7Required.True, "DRG")]
        [HL7Field(HL7Version.v28, 67, HL7Repeat.False, HL7Required.True, "DRG")]
        [HL7Field(HL7Version.v281, 67, HL7Repeat.False, HL7Required.True, "DRG")]

        public DRG DRG { get; set; }
        [DataMember]
        [PropertyClassification("66 PDA", 66)]

        [HL7Field(HL7Version.v27, 66, HL7Repeat.False, HL7Required.True, "PDA")]
        [HL7Field(HL7Version.v28, 69, HL7Repeat.False, HL7Required.True, "PDA")]
        [HL7Field(HL7Version.v281, 69, HL7Repeat.False, HL7Required.True, "PDA")]

        public PDA PDA { get; set; }
        /// <summary>
        /// OBX is the only array property. Only its v27 entry (35) marks it repeating and not
        /// required; for v28 and v281 it is numbered 36, not repeating and required.
        /// </summary>
        [DataMember]
        [PropertyClassification("35 OBX", 35)]

        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "OBX")]

        public OBX[] OBX { get; set; }


        /// <summary>
        /// Each line passes the same stack and the expected segment name to a typed helper, so
        /// every call works on the stack as the earlier calls left it. Reordering these lines
        /// changes which text can land in which property.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			this.ODS = this.PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
			this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
			this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
			this.AL1 = this.PopSegmentParseAndCheckRequired<AL1>(availableData, options, "AL1");
			this.IAM = this.PopSegmentParseAndCheckRequired<IAM>(availableData, options, "IAM");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.RMI = this.PopSegmentParseAndCheckRequired<RMI>(availableData, options, "RMI");
			this.DB1 = this.PopSegmentParseAndCheckRequired<DB1>(availableData, options, "DB1");
			this.DG1 = this.PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			// The array form of the helper returns the whole OBX[] in one assignment.
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
		}

        /// <summary>
        /// Tries the names in group order. A name that matches returns true at once. A name that
        /// does not match but that IsRequired reports as required for options.Version ends the
        /// search with false. Example: if OBR is required, a line starting "PR1" gives false; if
        /// OBR and ODS are both optional, the same line gives true at the third test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// The test is ordinal and ignores case, so "obr|" matches too, and only the first
			// three characters are compared.
			bool canConsumeResult = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBR", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ODS", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PR1", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("RF1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("RF1", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("AL1", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("IAM", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("IAM", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("ACC", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ACC", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("RMI", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("RMI", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("DB1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DB1", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DG1", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("DRG", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("PDA", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PDA", options.Version) || canConsumeResult) { return canConsumeResult; }
			canConsumeResult = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("OBX", options.Version) || canConsumeResult) { return canConsumeResult; }
			// Reached only when none of the thirteen names matched and none was required for this
			// version.
			return false;
		}
        /// <summary>
        /// Gives the base class the static dictionary built below; all instances use the same
        /// object.
        /// </summary>
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// CLINICAL_HISTORY_DETAIL_CQU_I19 returns this same string, so the name alone does not
        /// tell the two groups apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "CLINICAL_HISTORY_DETAIL";

        private static readonly Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The static constructor runs once, before first use of the type, and fills the map by
        /// passing this class's Type to SetupStaticPropertyMap. The field is readonly, but its
        /// contents could still be changed.
        /// </summary>
        static CLINICAL_HISTORY_DETAIL_CCU_I20()
        {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_HISTORY_DETAIL_CCU_I20));
		}

        /// <summary>
        /// Skips null properties and null or empty segment text, then joins what remains with
        /// carriage returns. With only OBR and two OBX elements set, the result is OBR text, "\r",
        /// OBX one, "\r", OBX two. With nothing set, it is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			List<string> segments = new List<string>();
			if(this.OBR != null)
			{
				string segmentText = this.OBR.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.ODS != null)
			{
				string segmentText = this.ODS.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.PR1 != null)
			{
				string segmentText = this.PR1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.RF1 != null)
			{
				string segmentText = this.RF1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.AL1 != null)
			{
				string segmentText = this.AL1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.IAM != null)
			{
				string segmentText = this.IAM.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.ACC != null)
			{
				string segmentText = this.ACC.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.RMI != null)
			{
				string segmentText = this.RMI.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.DB1 != null)
			{
				string segmentText = this.DB1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.DG1 != null)
			{
				string segmentText = this.DG1.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.DRG != null)
			{
				string segmentText = this.DRG.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			if(this.PDA != null)
			{
				string segmentText = this.PDA.GetER7(options);
				if (!String.IsNullOrEmpty(segmentText))
				{
					segments.Add(segmentText);
				}
			}
			// Elements are written in array order; a null or empty array adds nothing.
			if(this.OBX != null && this.OBX.Length > 0)
			{
				for(int arrayIndex=0;arrayIndex<this.OBX.Length;arrayIndex++)
				{
					string segmentText = this.OBX[arrayIndex].GetER7(options);
					if (!String.IsNullOrEmpty(segmentText))
					{
						segments.Add(segmentText);
					}
				}
			}
			// String.Join puts "\r" only between entries, so there is no leading or trailing
			// separator.
			return String.Join("\r", segments.ToArray());
		}
    }
}
