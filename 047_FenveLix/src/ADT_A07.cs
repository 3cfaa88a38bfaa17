/*
 * Models one ADT_A07 message as a set of segment and group properties, and reads it from and
 * writes it back to ER7 text. Attributes on each property record, per HL7 version, its position,
 * whether it repeats and whether it is required. The static constructor builds one
 * segment-to-required map that all instances share, and MAP_OF_SEGMENT_TO_REQUIRED returns it.
 * ConsumeTextSegments pops segments off a stack of segment lines in an order chosen by
 * options.Version and passes any leftover lines to Z-segment handling. GetER7 writes every
 * populated property in one fixed order, adds the Z segments and joins the lines with carriage
 * returns.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using TorveNor.Design.Properties;

namespace FenveLix
{
/// <summary>
/// DataContract on the class and DataMember on each segment property let DataContractSerializer
/// include them. Some properties have no HL7Field attribute for a version, such as SFT before v25,
/// UAC and ARV before v26, and ROL before v24. That version's branch of ConsumeTextSegments also
/// never pops those segments, so they stay null after parsing under that version.
/// </summary>
[DataContract]
public class ADT_A07: AbstractMessage
{
    /// <summary>
    /// Maps segment names to required flags and is shared by every ADT_A07 instance. The static
    /// constructor creates and fills it once, and this class never reassigns it after that.
    /// MAP_OF_SEGMENT_TO_REQUIRED hands out this same dictionary object.
    /// </summary>
    private static  Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
	/// <summary>
	/// The base constructor runs before this body, so MSH holds whatever the base class left in it.
	/// When MSH is null nothing is stamped here, and the message type has to be set some other way.
	/// </summary>
	public ADT_A07() { 
		if(MSH != null){
			// Assigns a new MSG object instead of editing the existing one, so the code ADT and
			// trigger A07 are always set together and replace any earlier message type.
			MSH.MessageType = new MSG(){ MessageCode= "ADT",  TriggerEvent= "A07"};
		}    
	}
    
    /// <summary>
    /// Event Type
    /// </summary>
    [DataMember]
    [PropertyClassification("EVN",2)]
    [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
    [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
    public EVN EVN{ get; set;}
    
    /// <summary>
    /// Patient Identification
    /// </summary>
    [DataMember]
    [PropertyClassification("PID",3)]
    [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
    [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
    public PID PID{ get; set;}
    
    /// <summary>
    /// Patient Additional Demographic
    /// Required:   No
    /// Repeatable: False
    /// </summary>
    [DataMember]
    [PropertyClassification("PD1",5)]
    [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
    public PD1 PD1{ get; set;}
    
    /// <summary>
    /// Merge Information
    /// </summary>
    [DataMember]
    [PropertyClassification("MRG",8)]
    [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "MRG")]
    [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "MRG")]
    public MRG MRG{ get; set;}
    
    /// <summary>
    /// Next of Kin / Associated Parties
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("NK1",12)]
    [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "NK1")]
    [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "NK1")]
    public NK1[] NK1{ get; set;}
    
    /// <summary>
    /// Patient Visit
    /// </summary>
    [DataMember]
    [PropertyClassification("PV1",15)]
    [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PV1")]
    [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PV1")]
    public PV1 PV1{ get; set;}
    
    /// <summary>
    /// Patient Visit - Additional Information
    /// Required:   No
    /// Repeatable: False
    /// </summary>
    [DataMember]
    [PropertyClassification("PV2",17)]
    [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PV2")]
    [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PV2")]
    public PV2 PV2{ get; set;}
    
    /// <summary>
    /// Disability Information
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("DB1",21)]
    [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "DB1")]
    [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "DB1")]
    public DB1[] DB1{ get; set;}
    
    /// <summary>
    /// Diagnosis Related Group
    /// Required:   No
    /// Repeatable: False
    /// </summary>
    [DataMember]
    [PropertyClassification("DRG",25)]
    [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v231, 40, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "DRG")]
    [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "DRG")]
    public DRG DRG{ get; set;}
    
    /// <summary>
    /// Observation/Result
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("OBX",29)]
    [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v24, 36, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "OBX")]
    [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "OBX")]
    public OBX[] OBX{ get; set;}
    
    /// <summary>
    /// Patient Allergy Information
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("AL1",34)]
    [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "AL1")]
    [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "AL1")]
    public AL1[] AL1{ get; set;}
    
    /// <summary>
    /// Diagnosis
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("DG1",39)]
    [HL7Field(HL7Version.v23, 39, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v231, 36, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "DG1")]
    [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "DG1")]
    public DG1[] DG1{ get; set;}
    
    /// <summary>
    /// Repeating procedure group, read with ProcessGroupArray instead of a single-segment pop. For
    /// v23 and v231 the attribute names the group PROCEDURE_ADT_A07 with repeat False. From v24 on
    /// it names PROCEDURE_ADT_A06 with repeat True. The property's element type is
    /// PROCEDURE_ADT_A07 in every version. It is parsed right after DG1 and before GT1, and GetER7
    /// writes it in the same place.
    /// </summary>
    [DataMember]
    [PropertyClassification("PROCEDURE",45)]
    [HL7Field(HL7Version.v23, 45, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A07")]
    [HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADT_A07")]
    [HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
    [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
    [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
    [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
    [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
    [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
    [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADT_A06")]
    public PROCEDURE_ADT_A07[] PROCEDURE{ get; set;}
    
    /// <summary>
    /// Guarantor
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("GT1",57)]
    [HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "GT1")]
    [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "GT1")]
    public GT1[] GT1{ get; set;}
    
    /// <summary>
    /// Repeating insurance group, also read with ProcessGroupArray. The attribute names
    /// INSURANCE_ADT_A07 for v23 and v231 and INSURANCE_ADT_A06 from v24 on, and the repeat flag is
    /// False only under v24. The element type is INSURANCE_ADT_A07 in every version. Both parsing
    /// and GetER7 place it after GT1 and before ACC.
    /// </summary>
    [DataMember]
    [PropertyClassification("INSURANCE",60)]
    [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A07")]
    [HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A07")]
    [HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "INSURANCE_ADT_A06")]
    [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
    [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
    [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
    [HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
    [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
    [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "INSURANCE_ADT_A06")]
    public INSURANCE_ADT_A07[] INSURANCE{ get; set;}
    
    /// <summary>
    /// Accident Information
    /// Required:   No
    /// Repeatable: False
    /// </summary>
    [DataMember]
    [PropertyClassification("ACC",72)]
    [HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "ACC")]
    [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "ACC")]
    public ACC ACC{ get; set;}
    
    /// <summary>
    /// Optional single segment, taken after ACC and before UB2 in every version's parse order.
    /// GetER7 writes it in the same slot.
    /// </summary>
    [DataMember]
    [PropertyClassification("UB1",75)]
    [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "UB1")]
    [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "UB1")]
    public UB1 UB1{ get; set;}
    
    /// <summary>
    /// Optional single segment, and the last one popped under v23 and v231. From v24 on, ROL comes
    /// after it, and from v26 on ARV follows ROL.
    /// </summary>
    [DataMember]
    [PropertyClassification("UB2",78)]
    [HL7Field(HL7Version.v23, 78, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v231, 77, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "UB2")]
    [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "UB2")]
    public UB2 UB2{ get; set;}
    
    /// <summary>
    /// Role
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("ROL",9)]
    [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
    [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ROL")]
    public ROL[] ROL{ get; set;}
    
    /// <summary>
    /// Software Segment
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("SFT",2)]
    [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
    public SFT[] SFT{ get; set;}
    
    /// <summary>
    /// UAC
    /// Required:   No
    /// Repeatable: False
    /// </summary>
    [DataMember]
    [PropertyClassification("UAC",3)]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
    public UAC UAC{ get; set;}
    
    /// <summary>
    /// Access Restrictions
    /// Required:   No
    /// Repeatable: True
    /// </summary>
    [DataMember]
    [PropertyClassification("ARV",7)]
    [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ARV")]
    public ARV[] ARV{ get; set;}
    
    /// <summary>
    /// Parse the message according to the rules of the specified version.
    /// </summary>
    /// <param name="availableData">The raw ER7 formatted data split on carriage returns</param>
    /// <param name="options">The version of the HL7 spec this message should be parsed under and what segments are allowed.</param>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
        // Every branch pops from the same stack, so the order of the calls is the order in which
        // segments are taken from it. The if blocks are separate, but each compares the one
        // options.Version value, so at most one runs. A version that matches no branch consumes
        // nothing here, and every remaining line goes to the Z-segment step. No branch takes MSH.
        if(HL7Version.v23 == options.Version){
			// EVN is the first segment popped under v23, v231 and v24, and its attribute marks it
			// required in every version.
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			// PID is popped straight after EVN and is also marked required in every version.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			// Repeating segments use the Array variant and get an array back. GetER7 later writes
			// that array in index order, so the popped order is kept on output.
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			// PV1 is the third segment marked required, after EVN and PID. The segments around it
			// are optional.
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			// DRG is a single segment, so the non-array pop is used even though repeating DB1
			// comes before it and repeating OBX after it.
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			// PROCEDURE and INSURANCE are groups, so they are read with ProcessGroupArray using
			// the group name instead of a segment name. The result replaces whatever array the
			// property held before.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			// UB2 ends the v23 sequence, so any line still on the stack after it is handed to
			// ConsumeZSegmentsFromText below.
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");	
        }
        // v231 takes exactly the same sequence as v23, from EVN through UB2.
        if(HL7Version.v231 == options.Version){
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			// Same group step as under v23. The PROCEDURE group is read between DG1 and GT1.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			// INSURANCE is read between GT1 and ACC, as in every other version.
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");	
        }
        // v24 repeats the v23 sequence and adds one step, ROL, after UB2.
        if(HL7Version.v24 == options.Version){
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			// The group step is unchanged in v24, although the attributes now name
			// PROCEDURE_ADT_A06 for this version.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			// ROL is the final pop for v24, and it produces an array, so it can hold more than one
			// ROL segment.
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");	
        }
        // Apart from the leading SFT, v25 uses the v24 sequence unchanged through ROL.
        if(HL7Version.v25 == options.Version){
			// SFT is popped first for v25 and v251, before all clinical segments, matching its
			// field position of 2 in the attributes.
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");	
			// EVN is the first required segment here, coming right after the optional, repeating
			// SFT.
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			// The PROCEDURE group keeps its place between DG1 and GT1 in v25 as well.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			// ROL ends the v25 sequence, so anything after it goes to the Z-segment step.
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }
        // v251 takes exactly the same sequence as v25, with SFT first and ROL last.
        if(HL7Version.v251 == options.Version){
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");	
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
        }
        // v26 extends the v25 sequence at both ends. UAC is popped after SFT and before EVN, and
        // ARV is popped last, after ROL.
        if(HL7Version.v26 == options.Version){
			// SFT is still the first pop, so in v26 and later UAC comes second.
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			// UAC is a single optional segment, so it uses the non-array pop.
			this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			// The group step here is the same as in the earlier versions.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			// INSURANCE is still read between GT1 and ACC.
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			// ARV is an array and the last segment taken under v26. Lines left after it go to
			// ConsumeZSegmentsFromText.
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");	
        }
        // v27 takes the v26 sequence unchanged, from SFT and UAC through ROL and ARV.
        if(HL7Version.v27 == options.Version){
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			// ACC, UB1 and UB2 follow the INSURANCE group in this order in every version.
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");	
        }
        // The v28 branch repeats the v26 and v27 lists exactly, including SFT and UAC at the start
        // and ARV at the end.
        if(HL7Version.v28 == options.Version){
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			// The PROCEDURE group step in v28 is the same as in v26 and v27.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");	
        }
        // v281 takes the same sequence as v26, v27 and v28.
        if(HL7Version.v281 == options.Version){
			this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
			this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
			this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
			this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
			this.DRG = this.PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
			this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			// The group steps in v281 are unchanged. PROCEDURE is read here and INSURANCE two
			// steps later.
			PROCEDURE = this.ProcessGroupArray<PROCEDURE_ADT_A07>(availableData, options, "PROCEDURE");
			this.GT1 = this.PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			INSURANCE = this.ProcessGroupArray<INSURANCE_ADT_A07>(availableData, options, "INSURANCE");
			this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = this.PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = this.PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			// ARV is the last pop in v281 as well, and any lines still on the stack after it go to
			// the Z-segment step.
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");	
        }
        
        
        // Any leftover available data is consumed as Z segments
        if(availableData != null && availableData.Count > 0)
        {
            // Runs only when lines remain after the version branch, including when no branch
            // matched at all. A null or empty stack skips this step.
            ConsumeZSegmentsFromText(availableData, options);
        }
        
        // Returns the same stack instance the method was given, so the caller sees whatever the
        // branch and the Z-segment step left on it.
        return availableData;
    }
    
    /// <summary>
    /// Hands the type-wide static map to the base class. Every instance returns the same dictionary
    /// object, so a change made through this property is seen by all ADT_A07 instances.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get
        {
            // Reads the static field directly. The static constructor has always run before this,
            // so the value is the filled map.
            return ADT_A07.SEGMENT_VERSION_REQUIRED_MAP;
        }
    }
    /// <summary>
    /// Get a list of all the possible segments regardless of the optional/required/repeating 
    /// classification for the version.
    /// </summary>
    /// <param name="version"> The version to get the list of segments for</param>
    /// <returns>array of segment names.</returns>
    public override string[] GetSegmentListForVersion(HL7Version version)
    {
        // Returns segment names only, never the PROCEDURE or INSURANCE group names, and builds a
        // new array on each call, so callers may change it without affecting later calls. The list
        // order is not the parse order. For example, SFT is listed near the end for v25 but is
        // popped first in ConsumeTextSegments.
        if(HL7Version.v23 == version){
            // v23 gives 22 names, including the group member segments PR1, IN1, IN2 and IN3 and a
            // ROL entry placed between PR1 and GT1.
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2" };
        }
        if(HL7Version.v231 == version){
            // v231 returns the same 22 names, in the same order, as v23.
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","PR1","ROL","GT1","IN1","IN2","IN3","ACC","UB1","UB2" };
        }
        if(HL7Version.v24 == version){
            // From v24 the list drops PR1, IN1, IN2 and IN3 and moves ROL to the end, which leaves
            // 18 names.
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","GT1","ACC","UB1","UB2","ROL" };
        }
        if(HL7Version.v25 == version){
            // v25 appends SFT to the v24 list, giving 19 names.
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","GT1","ACC","UB1","UB2","ROL","SFT" };
        }
        if(HL7Version.v251 == version){
            // v251 returns the same 19 names as v25.
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","GT1","ACC","UB1","UB2","ROL","SFT" };
        }
        if(HL7Version.v26 == version){
            // v26 appends UAC and ARV to the v25 list, giving 21 names. v27, v28 and v281 return
            // the same list.
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","GT1","ACC","UB1","UB2","ROL","SFT","UAC","ARV" };
        }
        if(HL7Version.v27 == version){
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","GT1","ACC","UB1","UB2","ROL","SFT","UAC","ARV" };
        }
        if(HL7Version.v28 == version){
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","GT1","ACC","UB1","UB2","ROL","SFT","UAC","ARV" };
        }
        if(HL7Version.v281 == version){
            return new string[]{ "MSH","EVN","PID","PD1","MRG","NK1","PV1","PV2","DB1","DRG","OBX","AL1","DG1","GT1","ACC","UB1","UB2","ROL","SFT","UAC","ARV" };
        }
        // Any other version value returns an empty array instead of null, so callers can loop over
        // the result without a null check.
        return new string[0];
    }
    /// <summary>
    /// Fixed type name for this message. It does not depend on the version or on what the MSH
    /// segment holds.
    /// </summary>
    public override string HL7ENTITY_TYPE_NAME{
        get{
            // Returns the same text no matter what state the instance is in, so it also works on a
            // freshly built, empty message.
            return "ADT_A07";
        }
    }
	/// <summary>
	/// The runtime runs this once, before the first instance is created or any static member is
	/// used, so the map is filled before any MAP_OF_SEGMENT_TO_REQUIRED read.
	/// </summary>
	static ADT_A07()
    {
	   // The empty dictionary is stored in the field before it is filled, so the field is never
	   // null once this constructor ends.
	   ADT_A07.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	   // The field already refers to the dictionary passed in, and the call's return value is not
	   // used, so any entries SetupStaticPropertyMap adds go into that shared dictionary.
	   ADT_A07.SetupStaticPropertyMap(ADT_A07.SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A07));
    }
    
    /// <summary>
    /// Writes every non-null property no matter what options.Version is, and only passes options
    /// down to each segment's own GetER7. For example, a message parsed as v23 that later has SFT
    /// set will still print SFT lines. The output order is fixed: MSH, SFT, UAC, EVN, PID, PD1,
    /// MRG, NK1, PV1, PV2, DB1, DRG, OBX, AL1, DG1, the PROCEDURE group, GT1, the INSURANCE group,
    /// ACC, UB1, UB2, ROL, ARV, then Z segments.
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
        // Holds one string per segment or group entry in output order. The join at the end turns
        // the list into a single text.
        List<string> segments = new List<string>();
        
        // MSH goes first; a null MSH is skipped, and the output then starts with SFT.
        if(this.MSH != null)
        {
            segments.Add(this.MSH.GetER7(options));
        }
        // Repeating segments follow one pattern: a null array and a zero-length array both write
        // nothing. Each element is written in index order, and each element must be non-null
        // because GetER7 is called on it directly.
        if(this.SFT != null && this.SFT.Length > 0)
        {
         	for(int i = 0; i < this.SFT.Length; i++)
         	{
             	segments.Add(this.SFT[i].GetER7(options));
         	}
        }
        // UAC comes right after SFT and before EVN, the same place v26 and later pop it from.
        if(this.UAC != null)
        {
            segments.Add(this.UAC.GetER7(options));
        }
        // EVN and PID are written only if set. This method does not check required flags, so a
        // message without them still produces text.
        if(this.EVN != null)
        {
            segments.Add(this.EVN.GetER7(options));
        }
        if(this.PID != null)
        {
            segments.Add(this.PID.GetER7(options));
        }
        if(this.PD1 != null)
        {
            segments.Add(this.PD1.GetER7(options));
        }
        if(this.MRG != null)
        {
            segments.Add(this.MRG.GetER7(options));
        }
        // NK1 entries sit between MRG and PV1, the same slot they are popped from during parsing.
        if(this.NK1 != null && this.NK1.Length > 0)
        {
         	for(int i = 0; i < this.NK1.Length; i++)
         	{
             	segments.Add(this.NK1[i].GetER7(options));
         	}
        }
        // PV1 and PV2 follow the NK1 entries, as in the parse order.
        if(this.PV1 != null)
        {
            segments.Add(this.PV1.GetER7(options));
        }
        if(this.PV2 != null)
        {
            segments.Add(this.PV2.GetER7(options));
        }
        // DB1 entries come before the single DRG segment, and the OBX, AL1 and DG1 arrays follow
        // DRG.
        if(this.DB1 != null && this.DB1.Length > 0)
        {
         	for(int i = 0; i < this.DB1.Length; i++)
         	{
             	segments.Add(this.DB1[i].GetER7(options));
         	}
        }
        if(this.DRG != null)
        {
            segments.Add(this.DRG.GetER7(options));
        }
        if(this.OBX != null && this.OBX.Length > 0)
        {
         	for(int i = 0; i < this.OBX.Length; i++)
         	{
             	segments.Add(this.OBX[i].GetER7(options));
         	}
        }
        if(this.AL1 != null && this.AL1.Length > 0)
        {
         	for(int i = 0; i < this.AL1.Length; i++)
         	{
             	segments.Add(this.AL1[i].GetER7(options));
         	}
        }
        if(this.DG1 != null && this.DG1.Length > 0)
        {
         	for(int i = 0; i < this.DG1.Length; i++)
         	{
             	segments.Add(this.DG1[i].GetER7(options));
         	}
        }
        // Each PROCEDURE group element adds one string from its own GetER7, whatever segments that
        // group holds. That string takes one list entry.
        if(PROCEDURE != null && PROCEDURE.Length > 0)
        {
         	for(int i = 0; i < PROCEDURE.Length; i++)
         	{
             	segments.Add(PROCEDURE[i].GetER7(options));
         	}
        }
        // GT1 entries sit between the PROCEDURE and INSURANCE groups, matching the parse order.
        if(this.GT1 != null && this.GT1.Length > 0)
        {
         	for(int i = 0; i < this.GT1.Length; i++)
         	{
             	segments.Add(this.GT1[i].GetER7(options));
         	}
        }
        // INSURANCE group elements are written like PROCEDURE, one list entry per element, before
        // ACC.
        if(INSURANCE != null && INSURANCE.Length > 0)
        {
         	for(int i = 0; i < INSURANCE.Length; i++)
         	{
             	segments.Add(INSURANCE[i].GetER7(options));
         	}
        }
        // ACC, UB1 and UB2 are single segments, each written only when set.
        if(this.ACC != null)
        {
            segments.Add(this.ACC.GetER7(options));
        }
        if(this.UB1 != null)
        {
            segments.Add(this.UB1.GetER7(options));
        }
        if(this.UB2 != null)
        {
            segments.Add(this.UB2.GetER7(options));
        }
        // ROL and ARV are written after UB2, the same trailing order the parser pops them in, so
        // the output round-trips through ConsumeTextSegments.
        if(this.ROL != null && this.ROL.Length > 0)
        {
         	for(int i = 0; i < this.ROL.Length; i++)
         	{
             	segments.Add(this.ROL[i].GetER7(options));
         	}
        }
        if(this.ARV != null && this.ARV.Length > 0)
        {
         	for(int i = 0; i < this.ARV.Length; i++)
         	{
             	segments.Add(this.ARV[i].GetER7(options));
         	}
        }
        // Z segments kept on the message are appended after all standard segments, so they always
        // come last in the output.
        segments.AddRange(GetZSegmentsER7(options));

        // string.Join puts a carriage return only between entries. Three segments give two
        // separators, one segment gives none, and an empty list gives an empty string with no
        // trailing separator.
        return string.Join("\r", segments.ToArray());
    }
}
}
