/*
 * Holds one HL7 group, reported as "PATIENT", as typed segment and subgroup members. CanConsume
 * looks at one segment string to decide whether the group can start there.
 * ConsumeTextSegmentsForGroup then fills the members in a fixed order from a shared stack of
 * segment strings. GetER7 writes them back in that same order as carriage-return-joined text.
 * Version rules sit in the HL7Field attributes, and a static dictionary is built once from this
 * type in the static constructor.
 */
#pragma warning disable CS1591
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.Mapping;

namespace FenveLix {
/// <summary>
/// DataContract serialization writes only the members marked DataMember, so the static dictionary
/// is never serialized.
/// </summary>
[DataContract()]
public class PATIENT_OMD_O01 : AbstractGroup { 
    /// <summary>
    /// Shared by every instance of this type, filled once by the static constructor and returned
    /// through MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// PID is flagged required for both listed versions, v23 and v231, so it decides CanConsume for
    /// those versions on its own.
    /// </summary>
    [DataMember()]
    [PropertyClassification("9 PID", 9)]
    [HL7Field( HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PID" )]
    [HL7Field( HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "PID" )]
    public PID PID {get;set;}
    
    [DataMember()]
    [PropertyClassification("11 PD1", 11)]
    [HL7Field( HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PD1" )]
    [HL7Field( HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "PD1" )]
    public PD1 PD1 {get;set;}
    
    /// <summary>
    /// An array because the repeat flag is True for both versions; GetER7 writes each element in
    /// array order.
    /// </summary>
    [DataMember()]
    [PropertyClassification("4 NTE", 4)]
    [HL7Field( HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
    [HL7Field( HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
    public NTE[] NTE {get;set;}
    
    [DataMember()]
    [PropertyClassification("18 PATIENT_VISIT", 18)]
    [HL7Field( HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMD_O01" )]
    [HL7Field( HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMD_O01" )]
    public PATIENT_VISIT_OMD_O01 PATIENT_VISIT {get;set;}
    
    [DataMember()]
    [PropertyClassification("24 INSURANCE", 24)]
    [HL7Field( HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O01" )]
    [HL7Field( HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O01" )]
    public INSURANCE_OMD_O01[] INSURANCE {get;set;}
    
    /// <summary>
    /// Every call gets the same stack, so the order of these calls decides which member is offered
    /// the segments first; it matches the order GetER7 writes them back.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options){
        this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
        this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        PATIENT_VISIT = ProcessGroup<PATIENT_VISIT_OMD_O01>(availableData, options, "PATIENT_VISIT");
        INSURANCE = ProcessGroupArray<INSURANCE_OMD_O01>(availableData, options, "INSURANCE");
    }

    /// <summary>
    /// Checks members in order and stops at the first one that is required for the version or
    /// matches. Example: if PID is required and the data is "PD1|...", the first check returns
    /// false and PD1 is never tested. If nothing is required and the data is "NTE|x", PID and PD1
    /// are skipped and true is returned. Only the first three characters are compared, ignoring
    /// case, and availableData must not be null.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        bool val_PID = availableData.StartsWith("PID",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PID", options.Version) || val_PID) return val_PID;
        bool val_PD1 = availableData.StartsWith("PD1",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PD1", options.Version) || val_PD1) return val_PD1;
        bool val_NTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("NTE", options.Version) || val_NTE) return val_NTE;
        // A new empty instance is made only to ask whether the nested group can start at this
        // segment.
        PATIENT_VISIT_OMD_O01 grp_PATIENT_VISIT = new PATIENT_VISIT_OMD_O01();
        bool val_PATIENT_VISIT = grp_PATIENT_VISIT.CanConsume(availableData, options);
        if(IsRequired("PATIENT_VISIT", options.Version) || val_PATIENT_VISIT) return val_PATIENT_VISIT;
        INSURANCE_OMD_O01 grp_INSURANCE = new INSURANCE_OMD_O01();
        bool val_INSURANCE = grp_INSURANCE.CanConsume(availableData, options);
        if(IsRequired("INSURANCE", options.Version) || val_INSURANCE) return val_INSURANCE;
        // Reached only when no member matched and none is required for the version.
        return false;
    }

    protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get { return SEGMENT_VERSION_REQUIRED_MAP;}
    }
    public override string HL7ENTITY_TYPE_NAME {
        get { return "PATIENT"; }
    }
    /// <summary>
    /// Runs once per type before first use, so the dictionary is ready before any instance reads
    /// it.
    /// </summary>
    static PATIENT_OMD_O01() {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMD_O01));
    }

    public override string GetER7(HL7ParserOptions options){
        List<string> segBuilderChildren = new List<string>();
        if (this.PID != null){
            string childString = this.PID.GetER7(options);
            if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
        };
        if (this.PD1 != null){
            string childString = this.PD1.GetER7(options);
            if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
        };
        if ( this.NTE != null && this.NTE.Length > 0 ) { 
            for (int i = 0; i < this.NTE.Length; i++){
                string childString = this.NTE[i].GetER7(options);
                if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
            }; 
        };
        if (PATIENT_VISIT != null){
            string childString = PATIENT_VISIT.GetER7(options);
            if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
        };
        if ( INSURANCE != null && INSURANCE.Length > 0 ) { 
            for (int i = 0; i < INSURANCE.Length; i++){
                string childString = INSURANCE[i].GetER7(options);
                if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
            }; 
        };
        // Null members and empty child strings are left out. Example: PID text "PID|1", PD1 null
        // and two NTE texts give "PID|1\rNTE|a\rNTE|b". If every member is null, the result is an
        // empty string.
        return string.Join("\r", segBuilderChildren.ToArray());
    }
}
#pragma warning disable CS1591
}
