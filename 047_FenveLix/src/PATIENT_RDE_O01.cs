/*
 * Holds one patient group of HL7 text for v23 and v231 and writes it back out as ER7 text. The
 * group is a PID segment, an optional PD1, repeating NTE segments, then nested patient-visit and
 * insurance groups. CanConsume tests a line against the members in declared order, and
 * ConsumeTextSegmentsForGroup takes lines from a shared stack in that same order. GetER7 joins the
 * rendered members with carriage returns, and required flags come from a static map built once for
 * this type.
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
    public class PATIENT_RDE_O01 : AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
	    [DataMember]
        [PropertyClassification("8 PID", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "PID")]        
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PID")]        
        public PID PID { get; set; }
	
	    [DataMember]
        [PropertyClassification("10 PD1", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "PD1")]        
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "PD1")]        
        public PD1 PD1 { get; set; }
	
	    [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]        
        public NTE[] NTE { get; set; }
	
	    /// <summary>
	    /// Repeat is True for v23 and False for v231, but the property stays an array in both
	    /// cases.
	    /// </summary>
	    [DataMember]
        [PropertyClassification("17 PATIENT_VISIT", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RDE_O01")]        
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RDE_O01")]        
        public PATIENT_VISIT_RDE_O01[] PATIENT_VISIT { get; set; }
	
	    [DataMember]
        [PropertyClassification("23 INSURANCE", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O01")]        
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_RDE_O01")]        
        public INSURANCE_RDE_O01[] INSURANCE { get; set; }

        /// <summary>
        /// Segments are taken from the top of the shared stack in declared order. The two nested
        /// groups come last, so any PID, PD1 or NTE lines must already have been consumed before
        /// PATIENT_VISIT is tried.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RDE_O01>(availableData, options, "PATIENT_VISIT");
            this.INSURANCE = this.ProcessGroupArray<INSURANCE_RDE_O01>(availableData, options, "INSURANCE");
        }
        
        /// <summary>
        /// The first member that matches the line's start or is required for the version decides
        /// the result. If PID is required, only a line starting with "PID", in any letter case,
        /// returns true. If no member matches or is required, the result is false.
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
            // These are throwaway instances built only to ask each nested group whether the line
            // can begin it, using that group's own CanConsume.
            PATIENT_VISIT_RDE_O01 PATIENT_VISIT = new PATIENT_VISIT_RDE_O01();
            match = PATIENT_VISIT .CanConsume(availableData, options);
            if (this.IsRequired("PATIENT_VISIT", options.Version) || match)
                return match;
            INSURANCE_RDE_O01 INSURANCE = new INSURANCE_RDE_O01();
            match = INSURANCE .CanConsume(availableData, options);
            if (this.IsRequired("INSURANCE", options.Version) || match)
                return match;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once before the type is first used, filling the map that every instance reads.
        /// </summary>
        static PATIENT_RDE_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_RDE_O01));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        /// <summary>
        /// Appends each non-empty rendering in parse order and skips null members and zero-length
        /// arrays. For example, a PID with one visit group and no other members yields two entries:
        /// the PID text, then the visit group's text.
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
            if (this.INSURANCE != null && this.INSURANCE.Length > 0)
            {
                for(int i = 0; i<this.INSURANCE.Length;i++){
                    String res = this.INSURANCE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(res))
                    {
                        retVal.Add(res);
                    }
                }
            }

            // Carriage returns separate entries, and an empty list gives an empty string.
            return String.Join("\r", retVal.ToArray());
        }
    }
}
