using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// The REL segment defines the Relationship segment.
    /// </summary>
    [DataContract()]
    public class REL : AbstractSegment
    {

        //start-HL7-V26-V27-V28-V281-REL
        /// <summary>
        /// Set ID -REL
        /// Source: (V28 2.11.2.2 p.63, the 1 st component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "1 Set ID -REL" }, 1)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
        public string SetIDREL { get; set; }

        /// <summary>
        /// Relationship Type
        /// Source: (V28 2.11.2.2 p.63, the 2 nd component)
        /// Type Required, Min of 1.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "2 Relationship Type" }, 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE") ]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE") ]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE") ]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE") ]
        public CWE RelationshipType { get; set; }

        /// <summary>
        /// This Relationship Instance Identifier
        /// Source: (V28 2.11.2.2 p.63, the 3 rd component)
        /// Type Required, Min of 1.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "3 This Relationship Instance Identifier" }, 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "EI") ]
        public EI ThisRelationshipInstanceIdentifier { get; set; }

        /// <summary>
        /// Source Information Instance Identifier
        /// Source: (V28 2.11.2.2 p.63, the 4 th component)
        /// Type Required, Min of 1.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "4 Source Information Instance Identifier" }, 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EI") ]
        public EI SourceInformationInstanceIdentifier { get; set; }

        /// <summary>
        /// Target Information Instance Identifier
        /// Source: (V28 2.11.2.2 p.63, the 5 th component)
        /// Type Required, Min of 1.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "5 Target Information Instance Identifier" }, 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "EI") ]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "EI") ]
        public EI TargetInformationInstanceIdentifier { get; set; }

        /// <summary>
        /// Asserting Entity Instance ID
        /// Source: (V28 2.11.2.2 p.64, the 6 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "6 Asserting Entity Instance ID" }, 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "EI") ]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "EI") ]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "EI") ]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "EI") ]
        public EI AssertingEntityInstanceID { get; set; }

        /// <summary>
        /// Asserting Person
        /// Source: (V28 2.11.2.2 p.64, the 7 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "7 Asserting Person" }, 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "XCN") ]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "XCN") ]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "XCN") ]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "XCN") ]
        public XCN AssertingPerson { get; set; }

        /// <summary>
        /// Asserting Organization
        /// Source: (V28 2.11.2.2 p.64, the 8 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "8 Asserting Organization" }, 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "XON") ]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "XON") ]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "XON") ]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "XON") ]
        public XON AssertingOrganization { get; set; }

        /// <summary>
        /// Assertor Address
        /// Source: (V28 2.11.2.2 p.64, the 9 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "9 Assertor Address" }, 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "XAD") ]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "XAD") ]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "XAD") ]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "XAD") ]
        public XAD AssertorAddress { get; set; }

        /// <summary>
        /// Assertor Contact
        /// Source: (V28 2.11.2.2 p.64, the 10 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "10 Assertor Contact" }, 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "XTN") ]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "XTN") ]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "XTN") ]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "XTN") ]
        public XTN AssertorContact { get; set; }

        /// <summary>
        /// Assertion Date Range
        /// Source: (V28 2.11.2.2 p.65, the 11 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "11 Assertion Date Range" }, 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DR") ]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DR") ]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DR") ]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DR") ]
        public DR AssertionDateRange { get; set; }

        /// <summary>
        /// Negation Indicator
        /// Source: (V28 2.11.2.2 p.65, the 12 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "12 Negation Indicator" }, 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string NegationIndicator { get; set; }

        /// <summary>
        /// Certainty of Relationship
        /// Source: (V28 2.11.2.2 p.65, the 13 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "13 Certainty of Relationship" }, 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE") ]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE") ]
        public CWE CertaintyofRelationship { get; set; }

        /// <summary>
        /// Priority No.
        /// Source: (V28 2.11.2.2 p.65, the 14 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "14 Priority No" }, 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NM") ]
        public NM PriorityNo { get; set; }

        /// <summary>
        /// Priority  Sequence No (rel preference for consideration)
        /// Source: (V28 2.11.2.2 p.65, the 15 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "15 Priority  Sequence No (rel preference for consideration)" }, 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "NM") ]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "NM") ]
        public NM PrioritySequenceNorelpreferenceforconsideration { get; set; }

        /// <summary>
        /// Separability Indicator
        /// Source: (V28 2.11.2.2 p.65, the 16 th component)
        /// Type Optional, Min of 0.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "16 Separability Indicator" }, 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string SeparabilityIndicator { get; set; }


        /// <summary>
        /// AdditionalValue1
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue1" }, 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// AdditionalValue2
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue2" }, 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// AdditionalValue3
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue3" }, 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// AdditionalValue4
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue4" }, 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// AdditionalValue5
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue5" }, 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// AdditionalValue6
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue6" }, 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// AdditionalValue7
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue7" }, 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// AdditionalValue8
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue8" }, 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// AdditionalValue9
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue9" }, 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// AdditionalValue10
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue10" }, 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// AdditionalValue11
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue11" }, 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// AdditionalValue12
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue12" }, 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// AdditionalValue13
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue13" }, 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// AdditionalValue14
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue14" }, 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// AdditionalValue15
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue15" }, 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// AdditionalValue16
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue16" }, 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// AdditionalValue17
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue17" }, 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// AdditionalValue18
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue18" }, 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// AdditionalValue19
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue19" }, 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20
        /// Every segement I'm adding up to 20 string fields just in case the spec had changed and added a new value but the library not updated yet.
        /// I would much rather give the developers the option to add their values to the end of the segment then have the library break.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "AdditionalValue20" }, 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        //end-HL7-V26-V27-V28-V281-REL

        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator splits the text here. Component and repetition separators
            // stay inside each field's string and are handed on with it. Index 0 holds the segment
            // name itself, so REL.n sits at index n. Example with '|' as the separator: "REL|1|X"
            // gives ["REL", "1", "X"], so REL.1 is "1" and REL.2 is "X".
            string[] stringData = segmentTextData.Split(options.FieldSep);
            if ( stringData == null || stringData.Length == 0 )
            {
               // This replaces parserErrors rather than adding to it, and parsing of the fields
               // below continues.
               parserErrors = new string[] { @"REL segment data missing." };
            }
            // The limit of 17 is the segment name plus the 16 defined fields. One extra field
            // makes 18 parts and trips this check. So does a trailing separator after REL.16,
            // since Split keeps the empty part it leaves behind. GetER7 always writes exactly 16
            // separators, so its own output splits into 17 parts and passes this check.
            if ( stringData.Length > 17)
            {
               // The error is recorded, but the method does not return. Fields 1 to 16 are still
               // parsed below. Anything at index 17 or later is discarded, because this method
               // never fills the AdditionalValue properties. The assignment replaces any error
               // list set earlier in this call instead of adding to it.
               parserErrors = new string[] { @"Data is being LOST: REL has too much data." };
            }

            // The index, the "REL.n" label and the position in the property's HL7Field attributes
            // must all name the same field. Changing one of them means changing all three.
            // SetIDREL is read as a plain string although its HL7Field type is "SI".
            SetIDREL = (string) ParseTextAtPositionIntoData(stringData, 1, options, typeof(string), "REL.1");
            // The Type argument and the cast must name the same class. If they differ, the code
            // still compiles, but a non-null result of the other type throws InvalidCastException
            // at run time.
            RelationshipType = (CWE) ParseTextAtPositionIntoData(stringData, 2, options, typeof(CWE), "REL.2");
            // REL.3, REL.4 and REL.5 all share the EI type. Only their index tells the
            // relationship instance, source and target apart, so swapping two of these lines would
            // swap identifiers without any error.
            ThisRelationshipInstanceIdentifier = (EI) ParseTextAtPositionIntoData(stringData, 3, options, typeof(EI), "REL.3");
            SourceInformationInstanceIdentifier = (EI) ParseTextAtPositionIntoData(stringData, 4, options, typeof(EI), "REL.4");
            TargetInformationInstanceIdentifier = (EI) ParseTextAtPositionIntoData(stringData, 5, options, typeof(EI), "REL.5");
            // REL.6 is the fourth EI field in a row. It is optional in every version attribute,
            // but it is still read the same way as the required ones.
            AssertingEntityInstanceID = (EI) ParseTextAtPositionIntoData(stringData, 6, options, typeof(EI), "REL.6");
            // XCN, XON, XAD and XTN follow in positions 7 to 10, and each cast must match the type
            // given beside it.
            AssertingPerson = (XCN) ParseTextAtPositionIntoData(stringData, 7, options, typeof(XCN), "REL.7");
            AssertingOrganization = (XON) ParseTextAtPositionIntoData(stringData, 8, options, typeof(XON), "REL.8");
            AssertorAddress = (XAD) ParseTextAtPositionIntoData(stringData, 9, options, typeof(XAD), "REL.9");
            AssertorContact = (XTN) ParseTextAtPositionIntoData(stringData, 10, options, typeof(XTN), "REL.10");
            // DR at REL.11 is read from one field string. Any inner split of the range is left to
            // the parse call.
            AssertionDateRange = (DR) ParseTextAtPositionIntoData(stringData, 11, options, typeof(DR), "REL.11");
            // Read as a plain string even though the property carries YesnoIndicator. This line
            // applies no Y/N handling of its own.
            NegationIndicator = (string) ParseTextAtPositionIntoData(stringData, 12, options, typeof(string), "REL.12");
            // CWE appears twice in this segment, at REL.2 and REL.13. The index alone decides
            // which property receives the value.
            CertaintyofRelationship = (CWE) ParseTextAtPositionIntoData(stringData, 13, options, typeof(CWE), "REL.13");
            // REL.14 and REL.15 are both NM. As with the EI fields, only the index keeps priority
            // number and priority sequence number apart.
            PriorityNo = (NM) ParseTextAtPositionIntoData(stringData, 14, options, typeof(NM), "REL.14");
            // Must stay at index 15, directly after REL.14, so that the order matches both the
            // HL7Field positions and GetER7.
            PrioritySequenceNorelpreferenceforconsideration = (NM) ParseTextAtPositionIntoData(stringData, 15, options, typeof(NM), "REL.15");
            // Index 16 is the highest index the length check above accepts without an error. It is
            // also the last field this method reads.
            SeparabilityIndicator = (string) ParseTextAtPositionIntoData(stringData, 16, options, typeof(string), "REL.16");
            }

        /// <summary>
        /// Rebuilds the segment text from the properties in REL.1 to REL.16 order, joined by the
        /// field separator. AdditionalValue1 to AdditionalValue20 are never written, so values
        /// placed there do not appear in the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            //start-keep-GetER7(options)-from-regen

            List<string> segmentData = new List<string>();
            // Putting the segment name first makes each list position equal the index used in
            // ConsumeTextSegment. Parsing the result therefore puts every value back into the same
            // property.
            segmentData.Add("REL");
            // Plain string fields are added as they are. A null one becomes an empty field,
            // because string.Join writes null elements as empty strings. This keeps every later
            // field at its position.
            segmentData.Add(SetIDREL);
            // Typed fields are turned into text by GetER7TextForSegmentPart with the same options
            // as the join. Their position in this list, not the property, decides which REL field
            // the text lands in.
            segmentData.Add(GetER7TextForSegmentPart(RelationshipType, options));
            // Every Add must stay, even when its value is empty. Dropping one would shift every
            // later field one position to the left and make the output parse into the wrong
            // properties.
            segmentData.Add(GetER7TextForSegmentPart(ThisRelationshipInstanceIdentifier, options));
            // Source before target: this order must match indices 4 and 5 in ConsumeTextSegment.
            segmentData.Add(GetER7TextForSegmentPart(SourceInformationInstanceIdentifier, options));
            segmentData.Add(GetER7TextForSegmentPart(TargetInformationInstanceIdentifier, options));
            segmentData.Add(GetER7TextForSegmentPart(AssertingEntityInstanceID, options));
            segmentData.Add(GetER7TextForSegmentPart(AssertingPerson, options));
            segmentData.Add(GetER7TextForSegmentPart(AssertingOrganization, options));
            segmentData.Add(GetER7TextForSegmentPart(AssertorAddress, options));
            segmentData.Add(GetER7TextForSegmentPart(AssertorContact, options));
            segmentData.Add(GetER7TextForSegmentPart(AssertionDateRange, options));
            // NegationIndicator is copied as a plain string like SetIDREL. Its YesnoIndicator
            // attribute plays no part in this line.
            segmentData.Add(NegationIndicator);
            segmentData.Add(GetER7TextForSegmentPart(CertaintyofRelationship, options));
            // REL.14 and REL.15 must stay in this order to match indices 14 and 15 when the text
            // is read back.
            segmentData.Add(GetER7TextForSegmentPart(PriorityNo, options));
            segmentData.Add(GetER7TextForSegmentPart(PrioritySequenceNorelpreferenceforconsideration, options));
            // Last of the 16 fields. With every property null, the result is "REL" followed by 16
            // separators, e.g. REL|||||||||||||||| with '|'.
            segmentData.Add(SeparabilityIndicator);
            // Trailing empty fields are not trimmed, so the result always has 17 parts. The same
            // separator used for splitting in ConsumeTextSegment is used for joining here, which
            // keeps the two methods symmetric.
            return string.Join(options.FieldSep.ToString(), segmentData.ToArray());
            //end-keep-GetER7(options)-from-regeneration
        }
    }



}
