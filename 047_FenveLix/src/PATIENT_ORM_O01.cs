/*
 * Maps the patient group of an ORM_O01 message between ER7 text and objects for versions v23 to
 * v26: PID, PD1, repeating NTE, nested patient-visit and insurance groups, then GT1 and AL1. Each
 * property carries one HL7FieldAttribute per version, and the static constructor turns these into
 * a required-segment map that the base class reads through MAP_OF_SEGMENT_TO_REQUIRED. CanConsume
 * tests whether a text segment can start this group, ConsumeTextSegmentsForGroup fills the
 * properties from the stack in declaration order, and GetER7 writes them back in that same order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    [DataContractAttribute]
    public class PATIENT_ORM_O01 : AbstractGroup
    {
        /// <summary>
        /// One map for the whole type, filled once by the static constructor and shared by every
        /// instance.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        

        /// <summary>
        /// The position argument changes with the version: PID is 9 under v23, 8 under v231 and
        /// v24, and 4 from v25 on, while it stays required in all six.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("9 PID", 9)]
        [HL7FieldAttribute(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7FieldAttribute(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get; set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassification("11 PD1", 11)]
        [HL7FieldAttribute(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7FieldAttribute(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7FieldAttribute(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7FieldAttribute(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7FieldAttribute(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7FieldAttribute(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1
        {
            get; set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassification("4 NTE", 4)]
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get; set;
        }
        
        /// <summary>
        /// Repeat is False for v23, v231 and v24 but True from v25 on, while the property type is
        /// an array in every case.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("18 PATIENT_VISIT", 18)]
        [HL7FieldAttribute(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_ORM_O01")]
        public PATIENT_VISIT_ORM_O01[] PATIENT_VISIT
        {
            get; set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassification("24 INSURANCE", 24)]
        [HL7FieldAttribute(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "INSURANCE_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "INSURANCE_ORM_O01")]
        [HL7FieldAttribute(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "INSURANCE_ORM_O01")]
        public INSURANCE_ORM_O01[] INSURANCE
        {
            get; set;
        }
        
        /// <summary>
        /// For GT1 and AL1 the v25-and-later attributes come first; their positions are 16 and 17
        /// there but 37 and 41 under v23 and 35 and 39 under v231 and v24.
        /// </summary>
        [DataMemberAttribute()]
        [PropertyClassification("16 GT1", 16)]
        [HL7FieldAttribute(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7FieldAttribute(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7FieldAttribute(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7FieldAttribute(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7FieldAttribute(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7FieldAttribute(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1
        {
            get; set;
        }
        
        [DataMemberAttribute()]
        [PropertyClassification("17 AL1", 17)]
        [HL7FieldAttribute(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7FieldAttribute(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7FieldAttribute(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7FieldAttribute(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7FieldAttribute(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7FieldAttribute(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1
        {
            get; set;
        }

        
        /// <summary>
        /// The assignments follow the same slot order as the CanConsume checks and the GetER7
        /// output; single segments go through PopSegmentParseAndCheckRequired, repeating ones
        /// through its Array form, and the two nested groups through ProcessGroupArray, so the
        /// three methods must be changed together to stay in step.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_ORM_O01>(availableData, options, "PATIENT_VISIT");
            INSURANCE = ProcessGroupArray<INSURANCE_ORM_O01>(availableData, options, "INSURANCE");
            GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
            AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
        }

        /// <summary>
        /// Each slot is tested in order, and the first one that is required for options.Version or
        /// that matches settles the answer. Example: with PID required, "PD1|..." returns false at
        /// the first test; were PID not required, non-matching optional slots would be passed over
        /// until one matched, a required one failed, or the list ran out and false came back.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var matchPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || matchPID)
                return matchPID;
            var matchPD1 = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PD1", options.Version) || matchPD1)
                return matchPD1;
            var matchNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || matchNTE)
                return matchNTE;
            // Nested groups are asked through a fresh instance, so that group's own CanConsume
            // rules judge the same text; the instance is dropped after the call.
            var matchPATIENT_VISIT = new PATIENT_VISIT_ORM_O01().CanConsume(availableData, options);
            if (this.IsRequired("PATIENT_VISIT", options.Version) || matchPATIENT_VISIT)
                return matchPATIENT_VISIT;
            var matchINSURANCE = new INSURANCE_ORM_O01().CanConsume(availableData, options);
            if (this.IsRequired("INSURANCE", options.Version) || matchINSURANCE)
                return matchINSURANCE;
            var matchGT1 = availableData.StartsWith("GT1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("GT1", options.Version) || matchGT1)
                return matchGT1;
            var matchAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("AL1", options.Version) || matchAL1)
                return matchAL1;
            return false;
        }

        /// <summary>
        /// Hands the static map to AbstractGroup code, so its required checks use this class's
        /// flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Every patient group class here returns the same name, so it does not tell the ORM_O01
        /// group apart from the other message types.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        /// <summary>
        /// Runs once for this type before its first use, so every instance shares one map built
        /// from this class's attributes.
        /// </summary>
        static PATIENT_ORM_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ORM_O01));
        }


        /// <summary>
        /// Builds the output in declaration order, passing the same options to each child's GetER7;
        /// a nested group's whole text is added as a single entry before the final join.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
			
            if (this.PID != null)
            {
                string result = this.PID.GetER7(options);
                // Empty output is dropped, so an unset or blank segment leaves no empty entry
                // between the separators of its neighbours.
                if (!String.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }
			
            if (this.PD1 != null)
            {
                string result = this.PD1.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }
			
            if ((this.NTE != null) && (this.NTE.Length > 0))
            {
                for (var i=0;i<this.NTE.Length;i++)
                {
                    string result = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }
			
            // Visits are written in array order, and a visit whose output is empty is skipped like
            // an empty segment.
            if ((this.PATIENT_VISIT != null) && (this.PATIENT_VISIT.Length > 0))
            {
                for (var i=0;i<this.PATIENT_VISIT.Length;i++)
                {
                    string result = this.PATIENT_VISIT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }
			
            if ((this.INSURANCE != null) && (this.INSURANCE.Length > 0))
            {
                for (var i=0;i<this.INSURANCE.Length;i++)
                {
                    string result = this.INSURANCE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }
			
            if (this.GT1 != null)
            {
                string result = this.GT1.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }
			
            if ((this.AL1 != null) && (this.AL1.Length > 0))
            {
                for (var i=0;i<this.AL1.Length;i++)
                {
                    string result = this.AL1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }

            // With every slot unset or empty the list has no entries, and the method returns an
            // empty string.
            return string.Join(HL7ParserConstants.SEGMENT_SEPARATOR, segments.ToArray());
        }
    }






}
