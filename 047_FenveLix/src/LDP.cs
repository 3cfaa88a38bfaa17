/*
 * Holds one HL7 LDP segment as typed properties and converts it to and from its text form.
 * ConsumeTextSegment splits the incoming text on options.FieldSep and fills the twelve standard
 * fields by position. GetER7 works in reverse: it writes "LDP" first, then the same twelve fields
 * in the same order, and joins them with the same separator. Both methods rely on one mapping, in
 * which split index n holds field LDP-n. Each property also carries per-version attributes that
 * record its position, whether it repeats, whether it is required and its type name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// One LDP segment, with DataContract and DataMember marking every property for data-contract
    /// serialization. In each HL7Field attribute, the arguments are the version, the field
    /// position, whether it repeats, whether it is required and, for the standard fields, a type
    /// name. Those type names change between versions while the property type stays fixed. For
    /// example, LDP-2 is named IS in v23 and v231, CE_0264 in v24, CE in v25 and v251, and CWE from
    /// v26 on, yet the property is always CWE. The PropertyClassification numbers run 1 to 12 for
    /// the standard fields and continue 13 to 32 for AdditionalValue1 to AdditionalValue20.
    /// </summary>
    [DataContract]
    public class LDP : WelriFen.DataTypes.AbstractSegment
    {

    		    
        /// <summary>
        /// LDP-1: (default)
        /// </summary>
        [DataMember]
        [PropertyClassification("1 LDP Primary Key Value", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "PL")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "PL")]    
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "PL")]
        public PL LDPPrimaryKeyValue { get; set; }    


    		    
        /// <summary>
        /// LDP-2: 
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Location Department", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE_0264")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]    
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [LocationDepartment]
        public CWE LocationDepartment { get; set; }


        /// <summary>
        /// LDP-3: 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Location Service", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]    
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
        [HospitalService]
        public CWE[] LocationService { get; set; }


        /// <summary>
        /// LDP-4: 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Speciality Type", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "CE_0265")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "CE_0265")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "CE_0265")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "CWE")]    
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [SpecialtyType]
        public CWE[] SpecialityType { get; set; }


        /// <summary>
        /// LDP-5: 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Valid Patient Classes", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CWE")]    
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        [PatientClass]
        public CWE[] ValidPatientClasses { get; set; }


        /// <summary>
        /// LDP-6: (default)
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Active/Inactive Flag", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ID")]    
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ID")]
        [ActiveInactive]
        public string ActiveInactiveFlag { get; set; }


        /// <summary>
        /// LDP-7: (default)
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Activation Date", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]    
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM ActivationDate { get; set; }


        /// <summary>
        /// LDP-8: (default)
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Inactivation Date - LDP", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]    
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM InactivationDateLDP { get; set; }


        /// <summary>
        /// LDP-9: (default)
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Inactivated Reason", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "ST")]    
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "ST")]
        public string InactivatedReason { get; set; }
    		    
        /// <summary>
        /// LDP-10: 
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Visiting Hours", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "VH")]    
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "VH")]
        [DaysoftheWeek]
        public VH[] VisitingHours { get; set; }


        /// <summary>
        /// LDP-11: (default)
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Contact Phone", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "XTN")]    
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "XTN")]
        public XTN ContactPhone { get; set; }


        /// <summary>
        /// LDP-12: 
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Location Cost Center", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE_0462")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]    
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
        [LocationCostCenter]
        public CWE LocationCostCenter { get; set; }



        #region Additional Value Field Properties
        /// <summary>
        /// AdditionalValue1: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// AdditionalValue2: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// AdditionalValue3: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// AdditionalValue4: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// AdditionalValue5: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// AdditionalValue6: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// AdditionalValue7: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// AdditionalValue8: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// AdditionalValue9: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// AdditionalValue10: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// AdditionalValue11: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// AdditionalValue12: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// AdditionalValue13: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// AdditionalValue14: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// AdditionalValue15: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// AdditionalValue16: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// AdditionalValue17: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// AdditionalValue18: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// AdditionalValue19: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// AdditionalValue20: (Default)
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }
        #endregion

        /// <summary>
        /// Breaks the HL7 data into parts that are set on this object.
        /// </summary>
        /// <param name="segmentTextData">The data to be broken up.</param>
        /// <param name="options">The formatting options.</param>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {

            // StringSplitOptions.None keeps empty entries so that positions stay aligned with
            // field numbers. For example, "LDP|A||C" with '|' as the separator splits into
            // ["LDP","A","","C"], so LDP-2 is the empty string at index 2 and LDP-3 is "C" at
            // index 3. Index 0 holds the segment name, and this method never reads it.
            string[] parts = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);

            // These checks only record a message in parserErrors and do not return. The field
            // assignments below run in every case, so a caller has to inspect parserErrors to
            // learn that the input was off.
            if(parts == null || parts.Length == 0)
            {
                // The assignment replaces any earlier content of parserErrors with a single
                // message rather than appending to it.
                this.parserErrors = new string[] { "LDP segment data missing." };
            }
            else if(parts.Length > 13)
            {
                // The limit of 13 is one segment-name entry plus the twelve fields LDP-1 to
                // LDP-12. Input with 13 separators splits into 14 parts, which trips this branch.
                // The fields at index 13 and beyond are never read, which is why the message says
                // the data is being lost. The message replaces parserErrors, and parsing still
                // continues.
                this.parserErrors = new string[] { "Data is being LOST: LDP has too much data." };
            }
            
            // LDP-1 is marked required with type PL in every listed version and is read from index
            // 1. The cast to PL assumes the helper returns an object of the requested type, here
            // typeof(PL), for this position.
            this.LDPPrimaryKeyValue = (PL)ParseTextAtPositionIntoData(parts, 1, options, typeof(PL), "LDP.1");
            // Read as CWE no matter which version the message uses, even though the attributes
            // name IS, CE_0264 or CE for older versions. The same index-to-field rule applies:
            // index 2 holds LDP-2.
            this.LocationDepartment = (CWE)ParseTextAtPositionIntoData(parts, 2, options, typeof(CWE), "LDP.2");
            // LDP-3 is marked as repeating in every version, so it goes through the generic array
            // helper, which yields a CWE[] directly without a cast. The attributes name IS up to
            // v26 and CWE from v27, but the element type here is always CWE.
            this.LocationService = ParseTextAtPositionIntoDataArray<CWE>(parts, 3, options, "LDP.3");
            // This repeating field is read into CWE[] like LDP-3. The attributes name CE_0265 up
            // to v24, CE in v25 and v251, and CWE from v26.
            this.SpecialityType = ParseTextAtPositionIntoDataArray<CWE>(parts, 4, options, "LDP.4");
            // A repeating field read into CWE[]. Its attributes name ID in v23, IS from v231 to
            // v26, and CWE from v27.
            this.ValidPatientClasses = ParseTextAtPositionIntoDataArray<CWE>(parts, 5, options, "LDP.5");
            // LDP-6 is the only non-repeating field besides LDP-9 that is kept as a plain string,
            // and its attributes name ID in every version. GetER7 writes it back directly without
            // a helper call.
            this.ActiveInactiveFlag = (string)ParseTextAtPositionIntoData(parts, 6, options, typeof(string), "LDP.6");
            // Read into DTM for every version, even though the attributes name TS before v26 and
            // DTM from v26 on.
            this.ActivationDate = (DTM)ParseTextAtPositionIntoData(parts, 7, options, typeof(DTM), "LDP.7");
            // Uses the same TS/DTM split as LDP-7 and is read from index 8 into DTM.
            this.InactivationDateLDP = (DTM)ParseTextAtPositionIntoData(parts, 8, options, typeof(DTM), "LDP.8");
            // Free text, named ST in every version and kept as a string. Like LDP-6, GetER7 emits
            // it directly.
            this.InactivatedReason = (string)ParseTextAtPositionIntoData(parts, 9, options, typeof(string), "LDP.9");
            // VH is the only type used for LDP-10, and the field repeats in every version, so the
            // array helper yields VH[].
            this.VisitingHours = ParseTextAtPositionIntoDataArray<VH>(parts, 10, options, "LDP.10");
            // LDP-11 is marked as not repeating in every version, so only a single XTN is parsed
            // here.
            this.ContactPhone = (XTN)ParseTextAtPositionIntoData(parts, 11, options, typeof(XTN), "LDP.11");
            // LDP-12 has HL7Field attributes only from v24 on, but this method does no version
            // check. Index 12 is read whenever the message uses it, and it is the last index read,
            // which matches the limit of 13 parts checked above.
            this.LocationCostCenter = (CWE)ParseTextAtPositionIntoData(parts, 12, options, typeof(CWE), "LDP.12");

        }

        /// <summary>
        /// Gets the HL7 segment from this object that can be used to send through the HL7 network.
        /// </summary>
        /// <param name="options">The formatting options.</param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options)
        {

            // Entries are collected in field order and joined once at the end. This way each field
            // sits between separators, with no per-field separator handling.
            List<string> parts = new List<string>();

            // The segment name goes at index 0, which is the entry ConsumeTextSegment skips. That
            // keeps the list index equal to the LDP field number for every later entry.
            parts.Add("LDP");
          
            // The order of the following Add calls is the wire order. Moving one of them would
            // shift every later field to the wrong LDP position, and ConsumeTextSegment would then
            // read it into a different property.
            parts.Add(GetER7TextForSegmentPart(this.LDPPrimaryKeyValue, options));
          
            // Written through the single-value helper, matching the non-array read of LDP-2 into
            // CWE.
            parts.Add(GetER7TextForSegmentPart(this.LocationDepartment, options));
            
            // Repeating fields go through the array helper, which is expected to turn the array
            // into the text of one field position. Whatever it returns still takes up exactly one
            // entry, so later positions do not move.
            parts.Add(GetER7TextForSegmentArrayPart(this.LocationService, options));
            
            // LDP-4 takes one list entry from the array helper, keeping it at position 4.
            parts.Add(GetER7TextForSegmentArrayPart(this.SpecialityType, options));
            
            // LDP-5 takes one list entry from the array helper, keeping it at position 5.
            parts.Add(GetER7TextForSegmentArrayPart(this.ValidPatientClasses, options));
          
            // The string is added as-is, with no helper call. If it is null, string.Join treats it
            // as an empty string, so position 6 is left empty but still present.
            parts.Add(this.ActiveInactiveFlag);
          
            // The activation date uses the single-value helper, in the same way ConsumeTextSegment
            // read it into DTM.
            parts.Add(GetER7TextForSegmentPart(this.ActivationDate, options));
          
            // The inactivation date uses the single-value helper and fills position 8.
            parts.Add(GetER7TextForSegmentPart(this.InactivationDateLDP, options));
          
            // This is added directly, the same as LDP-6. A null value becomes an empty field, and
            // position 10 onward stays aligned.
            parts.Add(this.InactivatedReason);
            
            // Visiting hours repeat, so they use the array helper, mirroring the VH[] read at
            // index 10.
            parts.Add(GetER7TextForSegmentArrayPart(this.VisitingHours, options));
          
            // The contact phone is a single XTN, matching its non-repeating read.
            parts.Add(GetER7TextForSegmentPart(this.ContactPhone, options));
          
            // LDP-12 is always written, whatever version the options describe, because this method
            // does no version filtering.
            parts.Add(GetER7TextForSegmentPart(this.LocationCostCenter, options));

            // The list always holds 13 entries, so Join always inserts exactly 12 separators, even
            // when trailing fields are empty. For example, with only LDP-1 producing text, the
            // result is "LDP", that text, and then eleven more separators with nothing between
            // them. ConsumeTextSegment accepts up to 13 parts, so this output passes its length
            // check.
            return string.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }
}
