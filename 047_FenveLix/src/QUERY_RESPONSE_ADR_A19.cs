//------------------------------------------------------------------------------
// auto-generated from version 1.0.0.0
//        Modifications to this file will be lost on rebuild.
//------------------------------------------------------------------------------
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using HL7FieldAttribute = WelriFen.HL7FieldAttribute;

namespace FenveLix
{
   /// <summary>
   /// Holds the segments and nested groups of one query response and converts between them and
   /// segment text. ConsumeTextSegmentsForGroup fills the properties from a stack of segment lines.
   /// CanConsume decides whether a line can open this group. GetER7 writes the filled properties
   /// back out in the same order. Each property's HL7Field attributes give its position, whether it
   /// repeats and whether it is required for each HL7 version. The static constructor reads those
   /// attributes into a map that is shared by all instances.
   /// </summary>
   [DataContract]
   public class QUERY_RESPONSE_ADR_A19 : AbstractGroup
   {
      /// <summary>
      /// This map is created and filled once in the static constructor, and every instance returns
      /// it through MAP_OF_SEGMENT_TO_REQUIRED. Because it is static, all QUERY_RESPONSE_ADR_A19
      /// objects read the same entries, and nothing in this class changes it after setup.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

      /// <summary>
      /// EVN is optional in every version listed here. Its position differs by version: for example
      /// 12 under v23, 15 under v231 and v24, 9 under v25 and v251, and 10 under v26. The
      /// PropertyClassification number, 12, matches the v23 position.
      /// </summary>
      [DataMember]
      [PropertyClassification("12 EVN",12)]   
      [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "EVN")]
      [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "EVN")]
      [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "EVN")]
      [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "EVN")]
      [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "EVN")]
      [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "EVN")]
      public EVN EVN
      { get; set; }

      /// <summary>
      /// PID is flagged HL7Required.True in all six listed versions. PV1 is the only other member
      /// here with that flag. A required entry is what lets CanConsume return false early.
      /// </summary>
      [DataMember]
      [PropertyClassification("14 PID",14)]   
      [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "PID")]
      [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.True, "PID")]
      [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PID")]
      [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
      [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
      [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
      public PID PID
      { get; set; }

      [DataMember]
      [PropertyClassification("16 PD1",16)]   
      [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "PD1")]
      [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "PD1")]
      [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PD1")]
      [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PD1")]
      [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PD1")]
      [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PD1")]
      public PD1 PD1
      { get; set; }

      /// <summary>
      /// NK1 repeats, so it is held as an array. When no NK1 segment was present, the array may be
      /// null or empty, and GetER7 checks for both before looping.
      /// </summary>
      [DataMember]
      [PropertyClassification("20 NK1",20)]   
      [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "NK1")]
      [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "NK1")]
      [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "NK1")]
      [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NK1")]
      [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NK1")]
      [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "NK1")]
      public NK1[] NK1
      { get; set; }

      /// <summary>
      /// PV1 is required in every listed version. When CanConsume reaches PV1 with a line that does
      /// not start with "PV1", it stops there and returns false.
      /// </summary>
      [DataMember]
      [PropertyClassification("23 PV1",23)]   
      [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "PV1")]
      [HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.True, "PV1")]
      [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.True, "PV1")]
      [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "PV1")]
      [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "PV1")]
      [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PV1")]
      public PV1 PV1
      { get; set; }

      [DataMember]
      [PropertyClassification("25 PV2",25)]   
      [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "PV2")]
      [HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "PV2")]
      [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "PV2")]
      [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "PV2")]
      [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "PV2")]
      [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "PV2")]
      public PV2 PV2
      { get; set; }

      [DataMember]
      [PropertyClassification("29 DB1",29)]   
      [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "DB1")]
      [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "DB1")]
      [HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.False, "DB1")]
      [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "DB1")]
      [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "DB1")]
      [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "DB1")]
      public DB1[] DB1
      { get; set; }

      [DataMember]
      [PropertyClassification("34 OBX",34)]   
      [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "OBX")]
      [HL7Field(HL7Version.v231, 37, HL7Repeat.True, HL7Required.False, "OBX")]
      [HL7Field(HL7Version.v24, 47, HL7Repeat.True, HL7Required.False, "OBX")]
      [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "OBX")]
      [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "OBX")]
      [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "OBX")]
      public OBX[] OBX
      { get; set; }

      [DataMember]
      [PropertyClassification("39 AL1",39)]   
      [HL7Field(HL7Version.v23, 39, HL7Repeat.True, HL7Required.False, "AL1")]
      [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "AL1")]
      [HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "AL1")]
      [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "AL1")]
      [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "AL1")]
      [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "AL1")]
      public AL1[] AL1
      { get; set; }

      [DataMember]
      [PropertyClassification("44 DG1",44)]   
      [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "DG1")]
      [HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "DG1")]
      [HL7Field(HL7Version.v24, 57, HL7Repeat.True, HL7Required.False, "DG1")]
      [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "DG1")]
      [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "DG1")]
      [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "DG1")]
      public DG1[] DG1
      { get; set; }

      [DataMember]
      [PropertyClassification("48 DRG",48)]   
      [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "DRG")]
      [HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.False, "DRG")]
      [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.False, "DRG")]
      [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "DRG")]
      [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "DRG")]
      [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "DRG")]
      public DRG DRG
      { get; set; }

      /// <summary>
      /// PROCEDURE is a nested group, not a single segment. Its Repeat flag is False for v23, v231
      /// and v24 and True from v25 on, yet the property is an array in every version and is always
      /// filled by ProcessGroupArray.
      /// </summary>
      [DataMember]
      [PropertyClassification("50 PROCEDURE",50)]   
      [HL7Field(HL7Version.v23, 50, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADR_A19")]
      [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADR_A19")]
      [HL7Field(HL7Version.v24, 63, HL7Repeat.False, HL7Required.False, "PROCEDURE_ADR_A19")]
      [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADR_A19")]
      [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADR_A19")]
      [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE_ADR_A19")]
      public PROCEDURE_ADR_A19[] PROCEDURE
      { get; set; }

      /// <summary>
      /// ROL has an attribute for each of the six versions. Its position is smaller in v24 (23) and
      /// v25 (12) than in v23 (55) and v231 (58).
      /// </summary>
      [DataMember]
      [PropertyClassification("55 ROL",55)]   
      [HL7Field(HL7Version.v23, 55, HL7Repeat.True, HL7Required.False, "ROL")]
      [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ROL")]
      [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "ROL")]
      [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "ROL")]
      [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ROL")]
      [HL7Field(HL7Version.v231, 58, HL7Repeat.True, HL7Required.False, "ROL")]
      public ROL[] ROL
      { get; set; }

      /// <summary>
      /// GT1's PropertyClassification, 26, matches its v25 and v251 position. It does not match the
      /// older versions, where GT1 sits at 62, 65 or 75.
      /// </summary>
      [DataMember]
      [PropertyClassification("26 GT1",26)]   
      [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "GT1")]
      [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "GT1")]
      [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "GT1")]
      [HL7Field(HL7Version.v23, 62, HL7Repeat.True, HL7Required.False, "GT1")]
      [HL7Field(HL7Version.v231, 65, HL7Repeat.True, HL7Required.False, "GT1")]
      [HL7Field(HL7Version.v24, 75, HL7Repeat.True, HL7Required.False, "GT1")]
      public GT1[] GT1
      { get; set; }

      /// <summary>
      /// INSURANCE is a nested group held as an array. Its v231 attribute sets Repeat to False
      /// while the other versions set True, but the property type and the parse call are the same
      /// for all versions.
      /// </summary>
      [DataMember]
      [PropertyClassification("27 INSURANCE",27)]   
      [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "INSURANCE_ADR_A19")]
      [HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "INSURANCE_ADR_A19")]
      [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "INSURANCE_ADR_A19")]
      [HL7Field(HL7Version.v23, 65, HL7Repeat.True, HL7Required.False, "INSURANCE_ADR_A19")]
      [HL7Field(HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "INSURANCE_ADR_A19")]
      [HL7Field(HL7Version.v24, 78, HL7Repeat.True, HL7Required.False, "INSURANCE_ADR_A19")]
      public INSURANCE_ADR_A19[] INSURANCE
      { get; set; }

      [DataMember]
      [PropertyClassification("33 ACC",33)]   
      [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "ACC")]
      [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "ACC")]
      [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "ACC")]
      [HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "ACC")]
      [HL7Field(HL7Version.v231, 82, HL7Repeat.False, HL7Required.False, "ACC")]
      [HL7Field(HL7Version.v24, 97, HL7Repeat.False, HL7Required.False, "ACC")]
      public ACC ACC
      { get; set; }

      /// <summary>
      /// UB1 and UB2 are single optional segments. The parse and the output both visit them after
      /// ACC and before ARV.
      /// </summary>
      [DataMember]
      [PropertyClassification("34 UB1",34)]   
      [HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "UB1")]
      [HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "UB1")]
      [HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "UB1")]
      [HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False, "UB1")]
      [HL7Field(HL7Version.v231, 85, HL7Repeat.False, HL7Required.False, "UB1")]
      [HL7Field(HL7Version.v24, 100, HL7Repeat.False, HL7Required.False, "UB1")]
      public UB1 UB1
      { get; set; }

      [DataMember]
      [PropertyClassification("35 UB2",35)]   
      [HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "UB2")]
      [HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "UB2")]
      [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "UB2")]
      [HL7Field(HL7Version.v23, 83, HL7Repeat.False, HL7Required.False, "UB2")]
      [HL7Field(HL7Version.v231, 88, HL7Repeat.False, HL7Required.False, "UB2")]
      [HL7Field(HL7Version.v24, 103, HL7Repeat.False, HL7Required.False, "UB2")]
      public UB2 UB2
      { get; set; }

      /// <summary>
      /// ARV carries an attribute only for v26, so no other version has a position or required flag
      /// declared for it.
      /// </summary>
      [DataMember]
      [PropertyClassification("13 ARV",13)]   
      [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ARV")]
      public ARV[] ARV
      { get; set; }

      /// <summary>
      /// Fills every property from the shared stack, in the same order as the properties are
      /// declared. Each helper call sees the stack as the previous calls left it, so the order of
      /// these calls decides which segments each property can claim. If two calls were swapped,
      /// segments meant for one property would face the other property's check first. Single
      /// segments use PopSegmentParseAndCheckRequired and get one object, repeating segments use
      /// the Array variant, and the two nested groups use ProcessGroupArray. Passing options lets
      /// each call apply the version's required flags.
      /// </summary>
      internal override void ConsumeTextSegmentsForGroup( System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options )
      {
         EVN = PopSegmentParseAndCheckRequired<EVN>( availableData, options, "EVN" );
         PID = PopSegmentParseAndCheckRequired<PID>( availableData, options, "PID" );
         PD1 = PopSegmentParseAndCheckRequired<PD1>( availableData, options, "PD1" );
         NK1 = PopSegmentParseAndCheckRequiredArray<NK1>( availableData, options, "NK1" );
         PV1 = PopSegmentParseAndCheckRequired<PV1>( availableData, options, "PV1" );
         PV2 = PopSegmentParseAndCheckRequired<PV2>( availableData, options, "PV2" );
         DB1 = PopSegmentParseAndCheckRequiredArray<DB1>( availableData, options, "DB1" );
         OBX = PopSegmentParseAndCheckRequiredArray<OBX>( availableData, options, "OBX" );
         AL1 = PopSegmentParseAndCheckRequiredArray<AL1>( availableData, options, "AL1" );
         DG1 = PopSegmentParseAndCheckRequiredArray<DG1>( availableData, options, "DG1" );
         DRG = PopSegmentParseAndCheckRequired<DRG>( availableData, options, "DRG" );
         // PROCEDURE and INSURANCE are groups with their own parsing, so they go through
         // ProcessGroupArray rather than a segment helper. This lets each group instance consume
         // several lines of its own.
         PROCEDURE = ProcessGroupArray<PROCEDURE_ADR_A19>( availableData, options, "PROCEDURE");
         ROL = PopSegmentParseAndCheckRequiredArray<ROL>( availableData, options, "ROL" );
         GT1 = PopSegmentParseAndCheckRequiredArray<GT1>( availableData, options, "GT1" );
         INSURANCE = ProcessGroupArray<INSURANCE_ADR_A19>( availableData, options, "INSURANCE");
         ACC = PopSegmentParseAndCheckRequired<ACC>( availableData, options, "ACC" );
         UB1 = PopSegmentParseAndCheckRequired<UB1>( availableData, options, "UB1" );
         UB2 = PopSegmentParseAndCheckRequired<UB2>( availableData, options, "UB2" );
         ARV = PopSegmentParseAndCheckRequiredArray<ARV>( availableData, options, "ARV" );
      }

      /// <summary>
      /// Decides from one segment line whether this group can start at it, walking the members in
      /// parse order. For each member it checks whether the line starts with that segment's
      /// three-letter name, ignoring case. If the member is required for options.Version, or the
      /// line matches, it returns the match result at once; otherwise it moves on to the next
      /// member. Example: "PID|…" with EVN optional skips EVN and then matches PID, so it returns
      /// true. "PV1|…" skips EVN, but if PID is required it returns false at PID.
      /// </summary>
      internal override bool CanConsume( string availableData, HL7ParserOptions options )
      {
         // StartsWith compares only the start of the line, so any line whose first three
         // characters are "EVN" in any letter case counts as a match.
         var canConsumeEVN = availableData.StartsWith("EVN", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("EVN", options.Version) || canConsumeEVN) return canConsumeEVN;
         var canConsumePID = availableData.StartsWith("PID", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("PID", options.Version) || canConsumePID) return canConsumePID;
         var canConsumePD1 = availableData.StartsWith("PD1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("PD1", options.Version) || canConsumePD1) return canConsumePD1;
         var canConsumeNK1 = availableData.StartsWith("NK1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("NK1", options.Version) || canConsumeNK1) return canConsumeNK1;
         var canConsumePV1 = availableData.StartsWith("PV1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("PV1", options.Version) || canConsumePV1) return canConsumePV1;
         var canConsumePV2 = availableData.StartsWith("PV2", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("PV2", options.Version) || canConsumePV2) return canConsumePV2;
         var canConsumeDB1 = availableData.StartsWith("DB1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("DB1", options.Version) || canConsumeDB1) return canConsumeDB1;
         var canConsumeOBX = availableData.StartsWith("OBX", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("OBX", options.Version) || canConsumeOBX) return canConsumeOBX;
         var canConsumeAL1 = availableData.StartsWith("AL1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("AL1", options.Version) || canConsumeAL1) return canConsumeAL1;
         var canConsumeDG1 = availableData.StartsWith("DG1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("DG1", options.Version) || canConsumeDG1) return canConsumeDG1;
         var canConsumeDRG = availableData.StartsWith("DRG", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("DRG", options.Version) || canConsumeDRG) return canConsumeDRG;
         // A nested group cannot be matched by one prefix, so a new, empty PROCEDURE_ADR_A19 is
         // built just to ask its own CanConsume about the same line. Each call to this method
         // builds a new one.
         var canConsumePROCEDURE = new FenveLix.PROCEDURE_ADR_A19().CanConsume(availableData, options);
         if (IsRequired("PROCEDURE", options.Version) || canConsumePROCEDURE) return canConsumePROCEDURE;
         var canConsumeROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("ROL", options.Version) || canConsumeROL) return canConsumeROL;
         var canConsumeGT1 = availableData.StartsWith("GT1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("GT1", options.Version) || canConsumeGT1) return canConsumeGT1;
         // INSURANCE is checked the same way as PROCEDURE, by asking a new, empty
         // INSURANCE_ADR_A19 through its own CanConsume.
         var canConsumeINSURANCE = new FenveLix.INSURANCE_ADR_A19().CanConsume(availableData, options);
         if (IsRequired("INSURANCE", options.Version) || canConsumeINSURANCE) return canConsumeINSURANCE;
         var canConsumeACC = availableData.StartsWith("ACC", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("ACC", options.Version) || canConsumeACC) return canConsumeACC;
         var canConsumeUB1 = availableData.StartsWith("UB1", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("UB1", options.Version) || canConsumeUB1) return canConsumeUB1;
         var canConsumeUB2 = availableData.StartsWith("UB2", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("UB2", options.Version) || canConsumeUB2) return canConsumeUB2;
         var canConsumeARV = availableData.StartsWith("ARV", System.StringComparison.OrdinalIgnoreCase);
         if (IsRequired("ARV", options.Version) || canConsumeARV) return canConsumeARV;
         // This line is reached only when no member returned earlier. That means no member was
         // required for this version and the line matched none of them.
         return false;
      }
      /// <summary>
      /// Gives the base class the per-type static map, so the required lookups made through
      /// IsRequired use this class's attribute data.
      /// </summary>
      protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
          get { 
            return SEGMENT_VERSION_REQUIRED_MAP;
         }
      }

      /// <summary>
      /// The name is "QUERY_RESPONSE". QUERY_RESPONSE_ORF_R02 returns the same string, so this
      /// value alone does not tell the two classes apart.
      /// </summary>
      public override string HL7ENTITY_TYPE_NAME
      {
          get { return "QUERY_RESPONSE"; }
      }

      /// <summary>
      /// The runtime runs the static constructor once, before the first use of the type. The map is
      /// therefore filled before any instance can return it through MAP_OF_SEGMENT_TO_REQUIRED.
      /// SetupStaticPropertyMap receives this type so it can read the HL7Field attributes declared
      /// above.
      /// </summary>
      static QUERY_RESPONSE_ADR_A19() 
      {
         SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
         SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_ADR_A19));
      }

      /// <summary>
      /// Writes the group as segment text, visiting members in the same order that
      /// ConsumeTextSegmentsForGroup reads them. A null single member is skipped, a null or empty
      /// array is skipped, and any part whose output is null or empty adds no line. Example: with
      /// only PID and PV1 set, and both producing text, the result is the PID text, then "\r", then
      /// the PV1 text.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
         List<string> lines = new List<string>();
         if (this.EVN != null) {
            string EVNstring = this.EVN.GetER7(options);
            if (!string.IsNullOrEmpty(EVNstring)) lines.Add(EVNstring);
         }
         if (this.PID != null) {
            string PIDstring = this.PID.GetER7(options);
            if (!string.IsNullOrEmpty(PIDstring)) lines.Add(PIDstring);
         }
         if (this.PD1 != null) {
            string PD1string = this.PD1.GetER7(options);
            if (!string.IsNullOrEmpty(PD1string)) lines.Add(PD1string);
         }
         // For repeating segments, each element is written in array order, and the null and length
         // checks keep an absent array from being indexed.
         if (this.NK1 != null && this.NK1.Length > 0)
         for(int i = 0; i < NK1.Length; i++) {
            string NK1string = NK1[i].GetER7(options);
            if (!string.IsNullOrEmpty(NK1string)) lines.Add(NK1string);
         }
         if (this.PV1 != null) {
            string PV1string = this.PV1.GetER7(options);
            if (!string.IsNullOrEmpty(PV1string)) lines.Add(PV1string);
         }
         if (this.PV2 != null) {
            string PV2string = this.PV2.GetER7(options);
            if (!string.IsNullOrEmpty(PV2string)) lines.Add(PV2string);
         }
         if (this.DB1 != null && this.DB1.Length > 0)
         for(int i = 0; i < DB1.Length; i++) {
            string DB1string = DB1[i].GetER7(options);
            if (!string.IsNullOrEmpty(DB1string)) lines.Add(DB1string);
         }
         if (this.OBX != null && this.OBX.Length > 0)
         for(int i = 0; i < OBX.Length; i++) {
            string OBXstring = OBX[i].GetER7(options);
            if (!string.IsNullOrEmpty(OBXstring)) lines.Add(OBXstring);
         }
         if (this.AL1 != null && this.AL1.Length > 0)
         for(int i = 0; i < AL1.Length; i++) {
            string AL1string = AL1[i].GetER7(options);
            if (!string.IsNullOrEmpty(AL1string)) lines.Add(AL1string);
         }
         if (this.DG1 != null && this.DG1.Length > 0)
         for(int i = 0; i < DG1.Length; i++) {
            string DG1string = DG1[i].GetER7(options);
            if (!string.IsNullOrEmpty(DG1string)) lines.Add(DG1string);
         }
         if (this.DRG != null) {
            string DRGstring = this.DRG.GetER7(options);
            if (!string.IsNullOrEmpty(DRGstring)) lines.Add(DRGstring);
         }
         // Nested groups are written by their own GetER7, so one PROCEDURE entry may add text that
         // already holds several "\r"-joined segments.
         if (PROCEDURE != null && PROCEDURE.Length > 0)
         for(int i = 0; i < PROCEDURE.Length; i++) {
            string PROCEDUREstring = PROCEDURE[i].GetER7(options);
            if (!string.IsNullOrEmpty(PROCEDUREstring)) lines.Add(PROCEDUREstring);
         }
         if (this.ROL != null && this.ROL.Length > 0)
         for(int i = 0; i < ROL.Length; i++) {
            string ROLstring = ROL[i].GetER7(options);
            if (!string.IsNullOrEmpty(ROLstring)) lines.Add(ROLstring);
         }
         if (this.GT1 != null && this.GT1.Length > 0)
         for(int i = 0; i < GT1.Length; i++) {
            string GT1string = GT1[i].GetER7(options);
            if (!string.IsNullOrEmpty(GT1string)) lines.Add(GT1string);
         }
         if (INSURANCE != null && INSURANCE.Length > 0)
         for(int i = 0; i < INSURANCE.Length; i++) {
            string INSURANCEstring = INSURANCE[i].GetER7(options);
            if (!string.IsNullOrEmpty(INSURANCEstring)) lines.Add(INSURANCEstring);
         }
         if (this.ACC != null) {
            string ACCstring = this.ACC.GetER7(options);
            if (!string.IsNullOrEmpty(ACCstring)) lines.Add(ACCstring);
         }
         if (this.UB1 != null) {
            string UB1string = this.UB1.GetER7(options);
            if (!string.IsNullOrEmpty(UB1string)) lines.Add(UB1string);
         }
         if (this.UB2 != null) {
            string UB2string = this.UB2.GetER7(options);
            if (!string.IsNullOrEmpty(UB2string)) lines.Add(UB2string);
         }
         if (this.ARV != null && this.ARV.Length > 0)
         for(int i = 0; i < ARV.Length; i++) {
            string ARVstring = ARV[i].GetER7(options);
            if (!string.IsNullOrEmpty(ARVstring)) lines.Add(ARVstring);
         }
         // string.Join puts "\r" only between the lines, so there is no trailing separator. If
         // nothing was added, the result is an empty string.
         return string.Join("\r", lines.ToArray());
      }
   }
}
