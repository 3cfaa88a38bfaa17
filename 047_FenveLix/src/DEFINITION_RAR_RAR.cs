//
// HL7 Message Object Model 
// Generated on: 11/5/2014 6:58:27 AM
//

namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    using TorveNor.Design.Properties;
    using WelriFen;
    using WelriFen.DataTypes;
    
    /// <summary>
    /// Holds a QRD segment, an optional QRF segment, PATIENT groups and ORDER groups; the methods
    /// below parse, check and write them in that order.
    /// </summary>
    [DataContract]
    public class DEFINITION_RAR_RAR : AbstractGroup
    {
        #region Segments
                    
        /// <summary>
        /// QRD is marked required and non-repeating in all six listed versions, at position 7,
        /// except 6 in v25 and v251.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("7 QRD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }
            
        /// <summary>
        /// Optional single QRF, at position 9 in v23 to v24, 7 in v25 and v251, and 8 in v26.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("9 QRF", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }
            
        /// <summary>
        /// PATIENT is flagged as non-repeating in v23 and v231 but repeating from v24 on; the array
        /// type covers both cases.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("11 PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RAR_RAR")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RAR_RAR")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PATIENT_RAR_RAR")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RAR_RAR")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RAR_RAR")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_RAR_RAR")]
        public PATIENT_RAR_RAR[] PATIENT { get; set; }
            
        /// <summary>
        /// ORDER is required in v23, v231, v25 and v26 but optional in v24 and v251, so whether it
        /// counts as required depends on options.Version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("19 ORDER", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "ORDER_RAR_RAR")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "ORDER_RAR_RAR")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "ORDER_RAR_RAR")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "ORDER_RAR_RAR")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "ORDER_RAR_RAR")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "ORDER_RAR_RAR")]
        public ORDER_RAR_RAR[] ORDER { get; set; }
            
        #endregion
        #region Standard Methods

        /// <summary>
        /// The four calls share one stack in the order QRD, QRF, PATIENT, ORDER, so each member
        /// sees only the lines the earlier calls left.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
            QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            PATIENT = ProcessGroupArray<PATIENT_RAR_RAR>(availableData, options, "PATIENT");
            ORDER = ProcessGroupArray<ORDER_RAR_RAR>(availableData, options, "ORDER");
        }
        
        /// <summary>
        /// Walks QRD, QRF, PATIENT, ORDER, and returns at the first member that is required for
        /// options.Version or matches the line; availableData must be non-null.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment;
                        
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase);
            // Example: with QRD required, "qrd|..." returns true because case is ignored, while
            // "QRF|..." returns false because QRF is never reached.
            if(IsRequired("QRD", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase);
            // Reached only when QRD is optional and the line does not start with "QRD"; an
            // optional QRF that does not match falls through to the PATIENT group.
            if(IsRequired("QRF", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process Child Group: PATIENT
            var groupPATIENT = new PATIENT_RAR_RAR();
            // A fresh PATIENT_RAR_RAR is built only to ask its CanConsume, and it is then dropped.
            canConsumeSegment = groupPATIENT.CanConsume(availableData, options);
            // If PATIENT is required and does not match, ORDER is never tried and the result is
            // false.
            if(IsRequired("PATIENT", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process Child Group: ORDER
            var groupORDER = new ORDER_RAR_RAR();
            canConsumeSegment = groupORDER.CanConsume(availableData, options);
            // As the last member, ORDER's answer is final whether or not it is required.
            if(IsRequired("ORDER", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            return false;
        }

        #endregion
        #region Metadata SEGMENT_VERSION_REQUIRED_MAP

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once per type; the dictionary filled here is shared by all instances and returned
        /// by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static DEFINITION_RAR_RAR()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINITION_RAR_RAR));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        #endregion

        /// <summary>
        /// Returns "DEFINITION" as this group's entity name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "DEFINITION"; }
        }

        /// <summary>
        /// Emits QRD, QRF, every PATIENT group, then every ORDER group, skipping null members and
        /// empty strings, and joins the pieces with carriage returns; with nothing set it returns
        /// an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();

            if (this.QRD != null)
            {
                var er7 = this.QRD.GetER7(options);
                if(!String.IsNullOrEmpty(er7))
                {
                    parts.Add(er7);
                }
            }

            if (this.QRF != null)
            {
                var er7 = this.QRF.GetER7(options);
                if(!String.IsNullOrEmpty(er7))
                {
                    parts.Add(er7);
                }
            }

            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (int i = 0; i < this.PATIENT.Length; i++)
                {
                    // PATIENT elements are not null-checked, so a null entry throws here; ORDER
                    // below behaves the same way.
                    var er7 = this.PATIENT[i].GetER7(options);
                    if(!String.IsNullOrEmpty(er7))
                    {
                        parts.Add(er7);
                    }
                }
            }

            if (this.ORDER != null && this.ORDER.Length > 0)
            {
                for (int i = 0; i < this.ORDER.Length; i++)
                {
                    var er7 = this.ORDER[i].GetER7(options);
                    if(!String.IsNullOrEmpty(er7))
                    {
                        parts.Add(er7);
                    }
                }
            }

            // Example: QRD "QRD|a", QRF null, no PATIENT groups and one ORDER yielding "ORC|1"
            // give "QRD|a\rORC|1".
            return String.Join("\r", parts.ToArray());
        }

    }
}
