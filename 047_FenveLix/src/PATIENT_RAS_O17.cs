/*
 * Holds one patient group of HL7 text and writes it back out as ER7 text. The group is a PID
 * segment and an optional PD1, then repeating NTE and AL1 segments, nested patient-visit and
 * additional-demographics groups, and repeating ARV segments. Each member carries one HL7Field
 * attribute per supported version, with its own position argument and repeat and required flags.
 * Parsing and writing both walk the members in the same fixed order. CanConsume picks the group
 * start, ConsumeTextSegmentsForGroup pulls lines off a shared stack, and GetER7 joins the rendered
 * members.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_RAS_O17 : AbstractGroup
    {

        /// <summary>
        /// Shared by all instances of this class. It is built once by the static constructor from
        /// this type's members and returned by MAP_OF_SEGMENT_TO_REQUIRED, which IsRequired is
        /// given together with a version.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
	    [DataMember]
        [PropertyClassification("8 PID", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]        
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]        
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]        
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]        
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]        
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]        
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]        
        public PID PID { get; set; }
	
	    /// <summary>
	    /// PD1 is marked optional for v24 through v26 and required from v27 on. Its position
	    /// argument also changes per version, which is why each version needs its own attribute
	    /// line.
	    /// </summary>
	    [DataMember]
        [PropertyClassification("10 PD1", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1")]        
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]        
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]        
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]        
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PD1")]        
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PD1")]        
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PD1")]        
        public PD1 PD1 { get; set; }
	
	    [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]        
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]        
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        public NTE[] NTE { get; set; }
	
	    [DataMember]
        [PropertyClassification("19 AL1", 19)]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "AL1")]        
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "AL1")]        
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "AL1")]        
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "AL1")]        
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "AL1")]        
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "AL1")]        
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "AL1")]        
        public AL1[] AL1 { get; set; }
	
	    /// <summary>
	    /// Repeat is True only for v25, v28 and v281, yet the property is always an array, so a
	    /// single visit group and several visit groups both fit this member.
	    /// </summary>
	    [DataMember]
        [PropertyClassification("22 PATIENT_VISIT", 22)]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RAS_O17")]        
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RAS_O17")]        
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RAS_O17")]        
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RAS_O17")]        
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RAS_O17")]        
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RAS_O17")]        
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RAS_O17")]        
        public PATIENT_VISIT_RAS_O17[] PATIENT_VISIT { get; set; }
	
	    /// <summary>
	    /// Attributes exist only for v27, v28 and v281, so earlier versions list no such group for
	    /// this type.
	    /// </summary>
	    [DataMember]
        [PropertyClassification("7 ADDITIONAL_DEMOGRAPHICS", 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_RAS_O17")]        
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_RAS_O17")]        
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ADDITIONAL_DEMOGRAPHICS_RAS_O17")]        
        public ADDITIONAL_DEMOGRAPHICS_RAS_O17[] ADDITIONAL_DEMOGRAPHICS { get; set; }
	
	    /// <summary>
	    /// Declared only for v28 and v281, after the nested groups in the parse order.
	    /// </summary>
	    [DataMember]
        [PropertyClassification("12 ARV", 12)]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ARV")]        
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ARV")]        
        public ARV[] ARV { get; set; }

        /// <summary>
        /// Members are filled in the order the segments are expected to arrive. Each helper works
        /// on the top of the same stack, so moving a line changes which text is offered to which
        /// member. The single-segment members come first, then the repeating ones, and the nested
        /// groups sit between AL1 and ARV.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            // Nested groups are handed the same stack, so they take their lines before
            // ADDITIONAL_DEMOGRAPHICS and ARV get their turn.
            this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RAS_O17>(availableData, options, "PATIENT_VISIT");
            this.ADDITIONAL_DEMOGRAPHICS = this.ProcessGroupArray<ADDITIONAL_DEMOGRAPHICS_RAS_O17>(availableData, options, "ADDITIONAL_DEMOGRAPHICS");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }
        
        /// <summary>
        /// Each member is tried in the same order as parsing, and the first member that matches the
        /// line's start or is required for the version ends the search with its match result. PID
        /// is marked required in every version listed on it. If IsRequired reports that, a line
        /// starting "AL1|" returns false at the first check and later members are never tried.
        /// Nothing matched and nothing required gives false at the end.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool match;
            match = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || match)
                return match;
            match = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PD1", options.Version) || match)
                return match;
            match = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || match)
                return match;
            match = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AL1", options.Version) || match)
                return match;
            // A new instance is built only to ask the nested group whether the line could begin
            // it, and it is dropped right after. Its own CanConsume applies the same
            // first-match-or-required rule to its members.
            PATIENT_VISIT_RAS_O17 PATIENT_VISIT = new PATIENT_VISIT_RAS_O17();
            match = PATIENT_VISIT .CanConsume(availableData, options);
            if (this.IsRequired("PATIENT_VISIT", options.Version) || match)
                return match;
            ADDITIONAL_DEMOGRAPHICS_RAS_O17 ADDITIONAL_DEMOGRAPHICS = new ADDITIONAL_DEMOGRAPHICS_RAS_O17();
            match = ADDITIONAL_DEMOGRAPHICS .CanConsume(availableData, options);
            if (this.IsRequired("ADDITIONAL_DEMOGRAPHICS", options.Version) || match)
                return match;
            match = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ARV", options.Version) || match)
                return match;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// A static constructor runs once per type before first use, so the map is complete before
        /// any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static PATIENT_RAS_O17()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RAS_O17));
        }

        /// <summary>
        /// Returns the same name as the other two patient groups here, with no message-specific
        /// suffix.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        /// <summary>
        /// Builds one string per member in parse order and skips null members and empty results. A
        /// null array or a zero-length array adds nothing. For example, a PID, no PD1 and two NTE
        /// segments yield three entries: the PID text first, then each NTE text in array order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> retVal = new List<string>();

            if (this.PID != null)
            {
                String value = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(value))
                {
                    retVal.Add(value);
                }
            }
            if (this.PD1 != null)
            {
                String value = this.PD1.GetER7(options);
                if (!String.IsNullOrEmpty(value))
                {
                    retVal.Add(value);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for(int i = 0; i<this.NTE.Length;i++){
                    String res = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(res))
                    {
                        retVal.Add(res);
                    }
                }
            }
            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for(int i = 0; i<this.AL1.Length;i++){
                    String res = this.AL1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(res))
                    {
                        retVal.Add(res);
                    }
                }
            }
            // Each nested group is rendered by its own GetER7 and added as one entry, whatever
            // number of lines that string holds.
            if (this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0)
            {
                for(int i = 0; i<this.PATIENT_VISIT.Length;i++){
                    String res = this.PATIENT_VISIT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(res))
                    {
                        retVal.Add(res);
                    }
                }
            }
            if (this.ADDITIONAL_DEMOGRAPHICS != null && this.ADDITIONAL_DEMOGRAPHICS.Length > 0)
            {
                for(int i = 0; i<this.ADDITIONAL_DEMOGRAPHICS.Length;i++){
                    String res = this.ADDITIONAL_DEMOGRAPHICS[i].GetER7(options);
                    if (!String.IsNullOrEmpty(res))
                    {
                        retVal.Add(res);
                    }
                }
            }
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for(int i = 0; i<this.ARV.Length;i++){
                    String res = this.ARV[i].GetER7(options);
                    if (!String.IsNullOrEmpty(res))
                    {
                        retVal.Add(res);
                    }
                }
            }

            // Entries are joined with a carriage return between them and none at the end; an empty
            // list gives an empty string.
            return String.Join("\r", retVal.ToArray());
        }
    }
}
