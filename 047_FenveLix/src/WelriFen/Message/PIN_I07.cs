/*
 * Models one HL7 PIN^I07 message as an object whose properties hold its segments and segment
 * groups, and converts it to and from ER7 text. ConsumeTextSegments fills the properties by taking
 * segments from a stack in a fixed order chosen by options.Version, then passes anything left to
 * ConsumeZSegmentsFromText. GetER7 walks the same properties in the same order and joins their
 * text with carriage returns, so the two methods must stay in step for text to read back the same
 * way. A static constructor fills one shared dictionary once for the type, and
 * MAP_OF_SEGMENT_TO_REQUIRED exposes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix {
///<summary>
///Represents a PIN_I07 message structure. This structure contains the 
///following elements: <ol>
///<li>PIN_I07 MSH (HL7 Message Header) </li>
///<li>SFT (Software Segment) optional repeating(HL7 v25)</li>
///<li>UAC (User Authentication Credential Segment) optional (HL7 v26)</li>
///<li>PROVIDER (a Group object) optional repeating</li>
///<li>PID (Patient Identification) </li>
///<li>NK1 (Next of Kin / Associated Parties) optional repeating</li>
///<li>PIN_I07_GUARANTOR_INSURANCE (a Group object) optional repeating</li>
///<li>NTE (Notes and Comments) optional repeating</li>
///</ol>
///</summary>

[DataContract]
public class PIN_I07 : AbstractMessage  {
/// <summary>
/// Shared by every instance. It is assigned and filled in the static constructor and returned as-is
/// by MAP_OF_SEGMENT_TO_REQUIRED, so a change made through that getter is seen by all PIN_I07
/// objects.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
 
    /** 
     * Creates a new PIN_I07 message and sets its message type.
     */
     public PIN_I07() : base() {
        // MSH comes from the base constructor. When it is set, its message type is replaced with
        // code PIN and trigger I07, so a new message is typed without further calls. When it is
        // null nothing is set, and an MSH assigned later keeps whatever type it carries.
        if (this.MSH!=null){
            this.MSH.MessageType = new FenveLix.MSG(){  MessageCode = "PIN", TriggerEvent = "I07" };
        }
    }


/// <summary>
/// The HL7Field rows give, per version, a number, a repeat flag, a required flag and a group type
/// name. For example, the name is PROVIDER_PIN_I07 for v23 and v231 but PROVIDER_RQI_I01 from v24,
/// and required is False only for v26, v27 and v28. ConsumeTextSegments does not read these rows;
/// it takes PROVIDER by its own fixed call order.
/// </summary>
[DataMember]
[PropertyClassification("PROVIDER",2 )]
/** 
 * PROVIDER (PIN_I07 Group)
 */
[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_PIN_I07")]
[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_PIN_I07")]
[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
    public  PROVIDER_PIN_I07[] PROVIDER {
    get;
    set;
    }

/// <summary>
/// PID is the only field marked required in every listed version. Its number is 10 for v23 to v24,
/// 7 for v25 and v251, and 8 from v26.
/// </summary>
[DataMember]
[PropertyClassification("PID",10 )]
/** 
 * PID (Patient Identification)
 */
[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
    public  PID PID {
    get;
    set;
    }

/// <summary>
/// NK1 repeats in every version and is never required. It is parsed with the array variant of the
/// pop helper, and GetER7 writes it back element by element in array order.
/// </summary>
[DataMember]
[PropertyClassification("NK1",13 )]
/** 
 * NK1 (Next of Kin / Associated Parties)
 */
[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
    public  NK1[] NK1 {
    get;
    set;
    }

/// <summary>
/// The property is an array in every version, parsed with ProcessGroupArray and written in a loop.
/// The repeat flag in its attributes is False up to v251 and True from v26.
/// </summary>
[DataMember]
[PropertyClassification("GUARANTOR_INSURANCE",16 )]
/** 
 * PIN_I07_GUARANTOR_INSURANCE (a Group object)
 */
[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_PIN_I07")]
[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_PIN_I07")]
[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
    public  GUARANTOR_INSURANCE_PIN_I07[] GUARANTOR_INSURANCE {
    get;
    set;
    }

/// <summary>
/// NTE is the last fixed member both in the parse order and in GetER7; only Z segments follow it.
/// </summary>
[DataMember]
[PropertyClassification("NTE",34 )]
/** 
 * NTE (Notes and Comments)
 */
[HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v24, 34, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "NTE")]
    public  NTE[] NTE {
    get;
    set;
    }

/// <summary>
/// SFT is listed only from v25, matching the versions in which ConsumeTextSegments reads it; for
/// earlier versions parsing never assigns it.
/// </summary>
[DataMember]
[PropertyClassification("SFT",2 )]
/** 
 * SFT (Software Segment)
 */
[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    public  SFT[] SFT {
    get;
    set;
    }

/// <summary>
/// UAC is a single optional segment listed from v26. ConsumeTextSegments reads it right after SFT,
/// and only in v26, v27, v28 and v281.
/// </summary>
[DataMember]
[PropertyClassification("UAC",3 )]
/** 
 * UAC (User Authentication Credential Segment)
 */
[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    public  UAC UAC {
    get;
    set;
    }

    /// <summary>
    /// MSH is not read here; each helper call takes its segments from availableData, and the same
    /// stack object is returned with whatever no call took. The branches are separate if
    /// statements, but they compare against one options.Version, so at most one runs. A version
    /// outside these nine runs none of them, which leaves every field unassigned and sends the
    /// whole stack on to the Z-segment step.
    /// </summary>
    internal override  Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
        // Each branch pops its members in this order: PROVIDER, PID, NK1, GUARANTOR_INSURANCE,
        // NTE. SFT is added ahead of them from v25 and UAC from v26. Swapping two calls changes
        // which segment each field receives.
        if (HL7Version.v23 == options.Version){ 

            // Groups go through ProcessGroupArray with the group type as the generic argument.
            // Single segments go through PopSegmentParseAndCheckRequired and repeating ones
            // through its Array variant. The string argument is the field name used in
            // PropertyClassification.
            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v231 == options.Version){ 

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v24 == options.Version){ 

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v25 == options.Version){ 
            // SFT is read first here, so it must also be written right after MSH in GetER7 for
            // the text to read back the same way.
            this.SFT=PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v251 == options.Version){ 
            this.SFT=PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v26 == options.Version){ 
            this.SFT=PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            // UAC is read between SFT and PROVIDER, the same place GetER7 writes it. So in v26 and
            // later, a UAC line is expected after any SFT lines and before provider data in the
            // text.
            this.UAC=PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v27 == options.Version){ 
            this.SFT=PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC=PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v28 == options.Version){ 
            this.SFT=PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC=PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        if (HL7Version.v281 == options.Version){ 
            this.SFT=PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            this.UAC=PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

            PROVIDER = ProcessGroupArray<PROVIDER_PIN_I07>(availableData, options, "PROVIDER");
            this.PID=PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.NK1=PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_PIN_I07>(availableData, options, "GUARANTOR_INSURANCE");
            this.NTE=PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        // Leftovers go to the Z-segment handler only when the stack is non-null and non-empty. For
        // example, if PID and two NTE were consumed and one ZXX line remains, Count is 1 and that
        // line is passed on.
        if (availableData != null && availableData.Count > 0){
             ConsumeZSegmentsFromText(availableData, options);
        }
        // Returns the same stack instance the caller passed in, not a copy, so the caller sees
        // every pop made above.
        return availableData;
    }
 
    /// <summary>
    /// Returns the shared static map rather than building one per call, so every instance and every
    /// call see the same dictionary.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
        get
        {
            return SEGMENT_VERSION_REQUIRED_MAP;
        }
    }

    /// <summary>
    /// Returns a new array on each call listing segment names for the given version. The lists from
    /// v24 onward hold only MSH, PID, NK1 and NTE plus the added SFT and UAC, while v23 and v231
    /// also list PRD, CTD, GT1 and IN1 to IN3.
    /// </summary>
    public override String[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v23 == version){ 
            return new String[]{ "MSH" ,"PRD" ,"CTD" ,"PID" ,"NK1" ,"GT1" ,"IN1" ,"IN2" ,"IN3" ,"NTE" };
        }

        if (HL7Version.v231 == version){ 
            return new String[]{ "MSH" ,"PRD" ,"CTD" ,"PID" ,"NK1" ,"GT1" ,"IN1" ,"IN2" ,"IN3" ,"NTE" };
        }

        if (HL7Version.v24 == version){ 
            return new String[]{ "MSH" ,"PID" ,"NK1" ,"NTE" };
        }

        if (HL7Version.v25 == version){ 
            return new String[]{ "MSH" ,"PID" ,"NK1" ,"NTE" ,"SFT" };
        }

        if (HL7Version.v251 == version){ 
            return new String[]{ "MSH" ,"PID" ,"NK1" ,"NTE" ,"SFT" };
        }

        if (HL7Version.v26 == version){ 
            return new String[]{ "MSH" ,"PID" ,"NK1" ,"NTE" ,"SFT" ,"UAC" };
        }

        if (HL7Version.v27 == version){ 
            return new String[]{ "MSH" ,"PID" ,"NK1" ,"NTE" ,"SFT" ,"UAC" };
        }

        if (HL7Version.v28 == version){ 
            return new String[]{ "MSH" ,"PID" ,"NK1" ,"NTE" ,"SFT" ,"UAC" };
        }

        if (HL7Version.v281 == version){ 
            return new String[]{ "MSH" ,"PID" ,"NK1" ,"NTE" ,"SFT" ,"UAC" };
        }

        // Any version not matched above yields an empty array rather than null, so callers can
        // iterate over the result without a null check.
        return new String[0];
    }

    public override string HL7ENTITY_TYPE_NAME { get { return "PIN_I07"; } }
	/// <summary>
	/// Runs once for the type, before the first instance is created or a static member is used, so
	/// the map is filled before MAP_OF_SEGMENT_TO_REQUIRED can return it. The map is passed to
	/// SetupStaticPropertyMap together with typeof(PIN_I07).
	/// </summary>
	static PIN_I07() {
		SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PIN_I07));
	}    
    /// <summary>
    /// Builds the text by appending one entry per present segment or group, in the same order
    /// ConsumeTextSegments reads them, with SFT and UAC directly after MSH. It writes every
    /// non-null field without checking options.Version, which is only passed through to each
    /// element's GetER7.
    /// </summary>
    public override String GetER7(HL7ParserOptions options){

        List<string> segments = new List<string>();
        // A null MSH, or any other null field, is simply left out; nothing here flags a missing
        // required segment.
        if (this.MSH != null)
        {
            segments.Add(this.MSH.GetER7(options));
        }
        // Arrays are written element by element in array order; a null or empty array contributes
        // nothing.
        if (SFT !=null && SFT.Length > 0){
            for (int k=0;k < SFT.Length; k++){
                segments.Add(SFT[k].GetER7(options));
            }
        }
        if (this.UAC !=null){
            segments.Add(this.UAC.GetER7(options));
        }


        // Each group adds one entry holding whatever its own GetER7 returns, and that entry is
        // joined in the same way as the segment entries.
        if (PROVIDER!=null && PROVIDER.Length>0){
            for(int i = 0; i < PROVIDER.Length; i++){
                segments.Add(PROVIDER[i].GetER7(options));
            }
        }
        if (this.PID !=null){
            segments.Add(this.PID.GetER7(options));
        }
        if (NK1 !=null && NK1.Length > 0){
            for (int k=0;k < NK1.Length; k++){
                segments.Add(NK1[k].GetER7(options));
            }
        }
        if (GUARANTOR_INSURANCE!=null && GUARANTOR_INSURANCE.Length>0){
            for(int i = 0; i < GUARANTOR_INSURANCE.Length; i++){
                segments.Add(GUARANTOR_INSURANCE[i].GetER7(options));
            }
        }
        if (NTE !=null && NTE.Length > 0){
            for (int k=0;k < NTE.Length; k++){
                segments.Add(NTE[k].GetER7(options));
            }
        }
        // Z segments always go last, after NTE, in the same place where ConsumeTextSegments
        // handles them after all fixed fields.
        segments.AddRange(GetZSegmentsER7(options));




        // Entries are separated by a single carriage return, with none after the last. For MSH,
        // one PID and two NTE, the result is four lines (MSH, PID, NTE, NTE) joined by three \r
        // characters.
        return string.Join("\r", segments.ToArray());

    }
}
}
