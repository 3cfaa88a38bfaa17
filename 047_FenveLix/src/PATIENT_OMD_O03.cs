/*
 * Holds one HL7 group, reported as "PATIENT", for versions v24 through v281. Its members are typed
 * segments, repeating segments and nested repeating groups. CanConsume looks at one segment string
 * and decides whether the group can start there. ConsumeTextSegmentsForGroup then fills the
 * members from a shared stack of segment strings in a fixed order, and GetER7 writes the members
 * back in that same order, joined by carriage returns. The HL7Field attributes carry per-version
 * repeat and required flags, and some members are tagged only for later versions. A static
 * dictionary is built once from this type and shared by all instances.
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
/// stays out of serialized output.
/// </summary>
[DataContract()]
public class PATIENT_OMD_O03 : AbstractGroup { 
    /// <summary>
    /// Filled once in the static constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED, so all
    /// instances read the same entries.
    /// </summary>
    private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
    /// <summary>
    /// The only member flagged required, and it is required in all seven listed versions, so
    /// CanConsume always stops at the PID check when IsRequired returns true for PID.
    /// </summary>
    [DataMember()]
    [PropertyClassification("8 PID", 8)]
    [HL7Field( HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID" )]
    [HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID" )]
    [HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID" )]
    [HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID" )]
    [HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID" )]
    [HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID" )]
    [HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID" )]
    public PID PID {get;set;}
    
    [DataMember()]
    [PropertyClassification("10 PD1", 10)]
    [HL7Field( HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1" )]
    [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
    [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
    [HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1" )]
    [HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1" )]
    [HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1" )]
    [HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1" )]
    public PD1 PD1 {get;set;}
    
    [DataMember()]
    [PropertyClassification("4 NTE", 4)]
    [HL7Field( HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
    [HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE" )]
    [HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE" )]
    [HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
    [HL7Field( HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
    [HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
    [HL7Field( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE" )]
    public NTE[] NTE {get;set;}
    
    /// <summary>
    /// The property is an array for every version, while the repeat flag is True for v25, v26, v27
    /// and v28 and False for v24, v251 and v281. GetER7 and ConsumeTextSegmentsForGroup treat it as
    /// an array whatever the flag says.
    /// </summary>
    [DataMember()]
    [PropertyClassification("17 PATIENT_VISIT", 17)]
    [HL7Field( HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMD_O03" )]
    [HL7Field( HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMD_O03" )]
    [HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMD_O03" )]
    [HL7Field( HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMD_O03" )]
    [HL7Field( HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMD_O03" )]
    [HL7Field( HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_OMD_O03" )]
    [HL7Field( HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_OMD_O03" )]
    public PATIENT_VISIT_OMD_O03[] PATIENT_VISIT {get;set;}
    
    [DataMember()]
    [PropertyClassification("23 INSURANCE", 23)]
    [HL7Field( HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O03" )]
    [HL7Field( HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O03" )]
    [HL7Field( HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O03" )]
    [HL7Field( HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O03" )]
    [HL7Field( HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O03" )]
    [HL7Field( HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O03" )]
    [HL7Field( HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "INSURANCE_OMD_O03" )]
    public INSURANCE_OMD_O03[] INSURANCE {get;set;}
    
    /// <summary>
    /// Tagged for v24 through v281. The v24 attribute is listed last, so attribute order does not
    /// follow version order.
    /// </summary>
    [DataMember()]
    [PropertyClassification("17 GT1", 17)]
    [HL7Field( HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "GT1" )]
    [HL7Field( HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "GT1" )]
    [HL7Field( HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "GT1" )]
    [HL7Field( HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "GT1" )]
    [HL7Field( HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "GT1" )]
    [HL7Field( HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "GT1" )]
    [HL7Field( HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1" )]
    public GT1 GT1 {get;set;}
    
    [DataMember()]
    [PropertyClassification("18 AL1", 18)]
    [HL7Field( HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "AL1" )]
    [HL7Field( HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "AL1" )]
    [HL7Field( HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "AL1" )]
    [HL7Field( HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "AL1" )]
    [HL7Field( HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "AL1" )]
    [HL7Field( HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "AL1" )]
    [HL7Field( HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1" )]
    public AL1[] AL1 {get;set;}
    
    /// <summary>
    /// Tagged only for v27, v28 and v281, so no HL7Field attribute describes it for earlier
    /// versions.
    /// </summary>
    [DataMember()]
    [PropertyClassification("8 PRT", 8)]
    [HL7Field( HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT" )]
    [HL7Field( HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT" )]
    [HL7Field( HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT" )]
    public PRT[] PRT {get;set;}
    
    /// <summary>
    /// Tagged only for v28 and v281, the fewest versions of any member here.
    /// </summary>
    [DataMember()]
    [PropertyClassification("9 ARV", 9)]
    [HL7Field( HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ARV" )]
    [HL7Field( HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ARV" )]
    public ARV[] ARV {get;set;}
    
    /// <summary>
    /// Every call receives the same stack, so this order decides which member is offered the
    /// segments first. GT1, AL1, PRT and ARV come after both nested groups, so they only see
    /// segments that the groups before them left on the stack. GetER7 emits the members in this
    /// same order.
    /// </summary>
    internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options){
        this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
        this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        // Unlike the single-group call used for PATIENT_VISIT in PATIENT_OMD_O01, this call fills
        // an array, which matches the array property type.
        PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_OMD_O03>(availableData, options, "PATIENT_VISIT");
        INSURANCE = ProcessGroupArray<INSURANCE_OMD_O03>(availableData, options, "INSURANCE");
        this.GT1 = this.PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1");
        this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
        this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
    }

    /// <summary>
    /// Walks the members in the same order as ConsumeTextSegmentsForGroup and returns at the first
    /// one that is required for the version or matches the data. Example: with PID required,
    /// "ARV|1" returns false at once. If PID were not required and nothing before ARV matched,
    /// "ARV|1" would return true. Prefixes are compared over three characters, ignoring case, and
    /// availableData must not be null.
    /// </summary>
    internal override bool CanConsume(string availableData, HL7ParserOptions options) {
        bool val_PID = availableData.StartsWith("PID",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PID", options.Version) || val_PID) return val_PID;
        bool val_PD1 = availableData.StartsWith("PD1",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PD1", options.Version) || val_PD1) return val_PD1;
        bool val_NTE = availableData.StartsWith("NTE",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("NTE", options.Version) || val_NTE) return val_NTE;
        // A new empty group is made only to call its own CanConsume. Its answer depends on that
        // group's members, not on any state in this object.
        PATIENT_VISIT_OMD_O03 grp_PATIENT_VISIT = new PATIENT_VISIT_OMD_O03();
        bool val_PATIENT_VISIT = grp_PATIENT_VISIT.CanConsume(availableData, options);
        if(IsRequired("PATIENT_VISIT", options.Version) || val_PATIENT_VISIT) return val_PATIENT_VISIT;
        INSURANCE_OMD_O03 grp_INSURANCE = new INSURANCE_OMD_O03();
        bool val_INSURANCE = grp_INSURANCE.CanConsume(availableData, options);
        if(IsRequired("INSURANCE", options.Version) || val_INSURANCE) return val_INSURANCE;
        // The four trailing segment checks are reached only after both nested groups reported no
        // match and were not required for the version.
        bool val_GT1 = availableData.StartsWith("GT1",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("GT1", options.Version) || val_GT1) return val_GT1;
        bool val_AL1 = availableData.StartsWith("AL1",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("AL1", options.Version) || val_AL1) return val_AL1;
        bool val_PRT = availableData.StartsWith("PRT",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("PRT", options.Version) || val_PRT) return val_PRT;
        bool val_ARV = availableData.StartsWith("ARV",StringComparison.OrdinalIgnoreCase);
        if(IsRequired("ARV", options.Version) || val_ARV) return val_ARV;
        // Reached only when no member matched and IsRequired returned false for every name.
        return false;
    }

    /// <summary>
    /// Returns the shared static dictionary rather than a per-instance copy, so changes made
    /// through it are seen by every PATIENT_OMD_O03.
    /// </summary>
    protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get { return SEGMENT_VERSION_REQUIRED_MAP;}
    }
    public override string HL7ENTITY_TYPE_NAME {
        get { return "PATIENT"; }
    }
    /// <summary>
    /// The runtime runs this once, before the type is first used, so the dictionary exists before
    /// any instance calls IsRequired.
    /// </summary>
    static PATIENT_OMD_O03() {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OMD_O03));
    }

    /// <summary>
    /// Each member that is present adds its ER7 text in consumption order. Null members, empty
    /// arrays and empty child strings add nothing.
    /// </summary>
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
        // Each nested visit group adds its own already-joined text as one entry, so its segments
        // appear together between the NTE and INSURANCE output.
        if ( PATIENT_VISIT != null && PATIENT_VISIT.Length > 0 ) { 
            for (int i = 0; i < PATIENT_VISIT.Length; i++){
                string childString = PATIENT_VISIT[i].GetER7(options);
                if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
            }; 
        };
        if ( INSURANCE != null && INSURANCE.Length > 0 ) { 
            for (int i = 0; i < INSURANCE.Length; i++){
                string childString = INSURANCE[i].GetER7(options);
                if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
            }; 
        };
        // GT1 is a single segment, so it adds at most one entry, after all insurance groups.
        if (this.GT1 != null){
            string childString = this.GT1.GetER7(options);
            if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
        };
        if ( this.AL1 != null && this.AL1.Length > 0 ) { 
            for (int i = 0; i < this.AL1.Length; i++){
                string childString = this.AL1[i].GetER7(options);
                if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
            }; 
        };
        if ( this.PRT != null && this.PRT.Length > 0 ) { 
            for (int i = 0; i < this.PRT.Length; i++){
                string childString = this.PRT[i].GetER7(options);
                if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
            }; 
        };
        if ( this.ARV != null && this.ARV.Length > 0 ) { 
            for (int i = 0; i < this.ARV.Length; i++){
                string childString = this.ARV[i].GetER7(options);
                if (!string.IsNullOrEmpty(childString)) { segBuilderChildren.Add(childString); }
            }; 
        };
        // Entries are joined with "\r" and no trailing separator. Example: PID "PID|1", one visit
        // group giving "PV1|1" and one AL1 "AL1|1" give "PID|1\rPV1|1\rAL1|1". With every member
        // null, the result is an empty string.
        return string.Join("\r", segBuilderChildren.ToArray());
    }
}
#pragma warning disable CS1591
}
