/*
 * Models one ECR segment as an object that can be serialized as a data contract. It holds a coded
 * command response, a completion timestamp, a repeating list of response parameters and twenty
 * extra string slots. ConsumeTextSegment splits raw segment text on the configured field separator
 * and fills the three typed properties from positions 1 to 3. GetER7 writes those same three
 * properties back after the literal segment name, so the read and write positions must stay in
 * step. The twenty AdditionalValue properties are never read from or written to segment text here;
 * they travel only through DataContract serialization. HL7Field attributes record, per listed
 * version, each property's position, repetition, optionality and type name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
    /// <summary>
    /// Equipment command response segment
    /// </summary>
    [DataContract]
    public class ECR : AbstractSegment {
        /// <summary>
        /// Backing store for field 1. It stays null until ConsumeTextSegment or the setter assigns
        /// it, and GetER7 passes whatever it holds, null included, to GetER7TextForSegmentPart.
        /// </summary>
        private CWE _commandResponse;
        /// <summary>
        /// Backing store for field 2, filled from element 2 of the split segment text.
        /// </summary>
        private DTM _dateTimeCompleted;
        /// <summary>
        /// Holds the repetitions of field 3. The setter stores the array reference as given, so a
        /// caller that keeps the array and later changes its elements changes this segment's data
        /// as well.
        /// </summary>
        private string[] _commandResponseParameters;

        /// <summary>
        /// Command Response    (CWE)
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Command Response", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0387")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [CommandResponse]
        public CWE CommandResponse {
            // Plain pass-through. The attributes above mark the field required in every listed
            // version, but the getter and setter do not check this, so null is accepted and
            // returned as is.
            get { return _commandResponse; }
            // Assigns without validation or copying; setting null clears the value that GetER7
            // will later write.
            set { _commandResponse = value; }
        }

        /// <summary>
        /// Date/Time Completed    (DTM)
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("2 Date/Time Completed", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM DateTimeCompleted {
            // The attributes list the type as TS up to v2.5.1 and DTM from v2.6 on, while the
            // property type is DTM in every case, so ConsumeTextSegment parses position 2 as DTM
            // whatever the version.
            get { return _dateTimeCompleted; }
            set { _dateTimeCompleted = value; }
        }

        /// <summary>
        /// Command Response Parameters (ST)
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Command Response Parameters", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TX")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TX")]
        public string[] CommandResponseParameters {
            // Returns the same array instance that was stored. Null means nothing was set or
            // parsed, and GetER7 hands that value to ConvertStringArray unchanged.
            get { return _commandResponseParameters; }
            set { _commandResponseParameters = value; }
        }

        /// <summary>
        /// First of twenty string slots, each starting as null and ordered 4 to 23 by
        /// PropertyClassificationAttribute, after the three segment fields. ConsumeTextSegment and
        /// GetER7 never touch these slots, so values stored here survive DataContract serialization
        /// but not conversion to or from ER7 text.
        /// </summary>
        private string _AdditionalValue1 = null;
        /// <summary>
        /// AdditionalValue1
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 {
            get { return _AdditionalValue1; }
            set { _AdditionalValue1 = value; }
        }

        /// <summary>
        /// Follows the same pattern as AdditionalValue1, with classification order 5. It declares
        /// HL7Field position 1 for each version, the same position number the other slots use.
        /// </summary>
        private string _AdditionalValue2 = null;
        /// <summary>
        /// AdditionalValue2
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 {
            get { return _AdditionalValue2; }
            set { _AdditionalValue2 = value; }
        }

        private string _AdditionalValue3 = null;
        /// <summary>
        /// AdditionalValue3
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 {
            get { return _AdditionalValue3; }
            set { _AdditionalValue3 = value; }
        }

        private string _AdditionalValue4 = null;
        /// <summary>
        /// AdditionalValue4
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 {
            get { return _AdditionalValue4; }
            set { _AdditionalValue4 = value; }
        }

        private string _AdditionalValue5 = null;
        /// <summary>
        /// AdditionalValue5
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 {
            get { return _AdditionalValue5; }
            set { _AdditionalValue5 = value; }
        }

        private string _AdditionalValue6 = null;
        /// <summary>
        /// AdditionalValue6
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 {
            get { return _AdditionalValue6; }
            set { _AdditionalValue6 = value; }
        }

        private string _AdditionalValue7 = null;
        /// <summary>
        /// AdditionalValue7
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 {
            get { return _AdditionalValue7; }
            set { _AdditionalValue7 = value; }
        }

        private string _AdditionalValue8 = null;
        /// <summary>
        /// AdditionalValue8
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 {
            get { return _AdditionalValue8; }
            set { _AdditionalValue8 = value; }
        }

        private string _AdditionalValue9 = null;
        /// <summary>
        /// AdditionalValue9
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 {
            get { return _AdditionalValue9; }
            set { _AdditionalValue9 = value; }
        }

        /// <summary>
        /// Tenth slot, classification order 13. Like every AdditionalValue slot, it has only a
        /// backing field and a pass-through property, with no parsing or output logic of its own.
        /// </summary>
        private string _AdditionalValue10 = null;
        /// <summary>
        /// AdditionalValue10
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 {
            get { return _AdditionalValue10; }
            set { _AdditionalValue10 = value; }
        }

        private string _AdditionalValue11 = null;
        /// <summary>
        /// AdditionalValue11
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 {
            get { return _AdditionalValue11; }
            set { _AdditionalValue11 = value; }
        }

        private string _AdditionalValue12 = null;
        /// <summary>
        /// AdditionalValue12
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 {
            get { return _AdditionalValue12; }
            set { _AdditionalValue12 = value; }
        }

        private string _AdditionalValue13 = null;
        /// <summary>
        /// AdditionalValue13
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 {
            get { return _AdditionalValue13; }
            set { _AdditionalValue13 = value; }
        }

        private string _AdditionalValue14 = null;
        /// <summary>
        /// AdditionalValue14
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 {
            get { return _AdditionalValue14; }
            set { _AdditionalValue14 = value; }
        }

        private string _AdditionalValue15 = null;
        /// <summary>
        /// AdditionalValue15
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 {
            get { return _AdditionalValue15; }
            set { _AdditionalValue15 = value; }
        }

        private string _AdditionalValue16 = null;
        /// <summary>
        /// AdditionalValue16
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 {
            get { return _AdditionalValue16; }
            set { _AdditionalValue16 = value; }
        }

        private string _AdditionalValue17 = null;
        /// <summary>
        /// AdditionalValue17
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 {
            get { return _AdditionalValue17; }
            set { _AdditionalValue17 = value; }
        }

        private string _AdditionalValue18 = null;
        /// <summary>
        /// AdditionalValue18
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 {
            get { return _AdditionalValue18; }
            set { _AdditionalValue18 = value; }
        }

        private string _AdditionalValue19 = null;
        /// <summary>
        /// AdditionalValue19
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 {
            get { return _AdditionalValue19; }
            set { _AdditionalValue19 = value; }
        }

        /// <summary>
        /// Last slot, classification order 23. Like the other slots, it carries HL7Field entries
        /// for v2.3 through v2.7, but none for v2.8 or v2.8.1, unlike fields 1 to 3.
        /// </summary>
        private string _AdditionalValue20 = null;
        /// <summary>
        /// AdditionalValue20
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 {
            get { return _AdditionalValue20; }
            set { _AdditionalValue20 = value; }
        }

        /// <summary>
        /// Fills the three typed properties from one line of segment text. Splitting on
        /// options.FieldSep leaves the segment name in element 0 and the fields in elements 1 to 3.
        /// segmentTextData must not be null, because Split is called on it directly. Error messages
        /// are stored in parserErrors, but parsing continues after either message is set, so the
        /// properties are still assigned from whatever elements exist.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
            // For example, with a separator of '|', the text "ECR|A|B|C" splits into "ECR", "A",
            // "B" and "C". That is four elements, the largest count accepted without a message.
            string[] myArray = segmentTextData.Split(options.FieldSep);
            // At most one of the two messages is recorded, because the checks form an if/else-if
            // chain. Each branch assigns a fresh one-element array to parserErrors, replacing the
            // reference held before.
            if ((myArray == null) || (myArray.Length == 0)) {
                // The segment is flagged as missing data, but the three parse calls below still
                // run on the same array.
                parserErrors = new string[]{"ECR segment data missing."};
            }
            else if (myArray.Length > 4) {
                // More than four elements means text past field 3. For example, "ECR|A|B|C|D"
                // gives five elements, this message is set, and element 4 ("D") is never read by
                // the lines below.
                parserErrors = new string[]{"Data is being LOST: ECR has too much data."};
            }
            // Position 1 is parsed with typeof(CWE) and the label "ECR.1", then cast. A null
            // result casts to null without error, while an object of another type would make the
            // cast throw InvalidCastException.
            this.CommandResponse = (CWE)ParseTextAtPositionIntoData(myArray, 1, options, typeof(CWE), "ECR.1");
            // Position 2 goes through the same helper with typeof(DTM) and the label "ECR.2". A
            // null result simply leaves DateTimeCompleted null.
            this.DateTimeCompleted = (DTM)ParseTextAtPositionIntoData(myArray, 2, options, typeof(DTM), "ECR.2");
            // Position 3 is the only repeating field, so it uses the generic array variant with
            // string elements instead of a single cast value.
            this.CommandResponseParameters = ParseTextAtPositionIntoDataArray<string>(myArray, 3, options, "ECR.3");
        }

        /// <summary>
        /// Returns the ER7 text representation of the data contained.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Builds the segment as a list of parts and joins them once at the end, so the output
            // always has exactly four parts: the name and fields 1 to 3.
            List<string> result = new List<string>();
            // Element 0 is the literal segment name, matching element 0 of the split array in
            // ConsumeTextSegment.
            result.Add("ECR");
            // Fields are added in position order 1, 2, 3. Swapping these Add calls would move
            // values into the wrong positions when ConsumeTextSegment parses the text again.
            result.Add(GetER7TextForSegmentPart(CommandResponse, options));
            result.Add(GetER7TextForSegmentPart(DateTimeCompleted, options));
            // The repeating field goes through ConvertStringArray instead of
            // GetER7TextForSegmentPart, because it holds a string array rather than one typed
            // value.
            result.Add(ConvertStringArray(CommandResponseParameters, options));
            // Joins with the same separator that ConsumeTextSegment splits on. For example, the
            // parts "ECR", "A", "B" and "C" with '|' give "ECR|A|B|C". AdditionalValue1 to
            // AdditionalValue20 are not included, so their values do not survive a round trip
            // through ER7 text.
            return string.Join(options.FieldSep.ToString(), result.ToArray());
        }
    }
}
