/*
 * Models one MFR^M05 response message: it holds each segment and the repeating MF_QUERY group as
 * properties, fills them from a stack of segment text, and writes them back out as text separated
 * by carriage returns. Parsing runs through ConsumeTextSegments, which pops segments in a fixed
 * order chosen by options.Version and hands whatever remains to the Z-segment reader. GetER7 emits
 * the set properties in nearly the same order. A map of segment names to required flags is filled
 * once per type by SetupStaticPropertyMap and shared by every instance through
 * MAP_OF_SEGMENT_TO_REQUIRED. Under 2.6 the UAC segment is added and the later positions shift by
 * one to three.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

using TorveNor.Design.Properties;

using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    
    public class MFR_M05 : AbstractMessage
    {
      /// <summary>
      /// Assigned only by the static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED, so
      /// every MFR_M05 instance sees the same dictionary of required flags.
      /// </summary>
      private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


      public MFR_M05() // constructor
      {

        // MSH is stamped with the MFR/M05 message type only when it already exists at this point;
        // if it is null, the constructor sets no message type.
        if (this.MSH != null) {
          this.MSH.MessageType = new MSG() { MessageCode = "MFR", TriggerEvent = "M05" };
        }
      }

      [DataMember]
      [PropertyClassification("SFT", 2)]
      [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]      [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]      [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
      public SFT[] SFT { get; set; } 


      /// <summary>
      /// Under 2.6, MSA moves from position 3 to 4 because UAC takes position 3, and every later
      /// segment shifts with it.
      /// </summary>
      [DataMember]
      [PropertyClassification("MSA", 3)]
      [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]      [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]      [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
      public MSA MSA { get; set; } 


      [DataMember]
      [PropertyClassification("ERR", 4)]
      [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]      [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]      [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
      public ERR[] ERR { get; set; } 


      [DataMember]
      [PropertyClassification("QAK", 5)]
      [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]      [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]      [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
      public QAK QAK { get; set; } 


      [DataMember]
      [PropertyClassification("QRD", 6)]
      [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]      [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]      [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
      public QRD QRD { get; set; } 


      [DataMember]
      [PropertyClassification("QRF", 7)]
      [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]      [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]      [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
      public QRF QRF { get; set; } 


      [DataMember]
      [PropertyClassification("MFI", 8)]
      [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "MFI")]      [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "MFI")]      [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "MFI")]
      public MFI MFI { get; set; }


      /// <summary>
      /// MF_QUERY is marked required only under 2.5; under 2.5.1 and 2.6 the same group is marked
      /// optional.
      /// </summary>
      [DataMember]
      [PropertyClassification("MF_QUERY", 9)]
      [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "MF_QUERY_MFR_M05")]      [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M05")]      [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "MF_QUERY_MFR_M05")]
      public MF_QUERY_MFR_M05[] MF_QUERY { get; set; } 


      /// <summary>
      /// DSC jumps from 18 to 21 under 2.6 rather than by one, so each version's position number is
      /// set on its own and cannot be derived from the 2.5 value.
      /// </summary>
      [DataMember]
      [PropertyClassification("DSC", 18)]
      [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "DSC")]      [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "DSC")]      [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "DSC")]
      public DSC DSC { get; set; } 

      /// <summary>
      /// UAC carries only a 2.6 HL7Field, so it has no position under 2.5 or 2.5.1, and only the
      /// 2.6 branch of ConsumeTextSegments reads it.
      /// </summary>
      [DataMember]
      [PropertyClassification("UAC", 3)]
      [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
      public UAC UAC { get; set; } 

      /// <summary>
      /// Each property is assigned in message order from availableData, so the order of the calls
      /// is the segment order the parser expects; swapping two lines would match text against the
      /// wrong segment type. Only the block whose version equals options.Version runs. For any
      /// other version no segment is read, and all remaining lines go to the Z-segment step. The
      /// same stack instance is returned to the caller.
      /// </summary>
      internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {

          // The 2.5 and 2.5.1 blocks contain identical calls, so both versions read the same
          // segments in the same order.
          if (HL7Version.v25 == options.Version) {
              this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
              this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA");
              this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR");
              this.QAK = PopSegmentParseAndCheckRequired<QAK>( availableData, options, "QAK");
              this.QRD = PopSegmentParseAndCheckRequired<QRD>( availableData, options, "QRD");
              this.QRF = PopSegmentParseAndCheckRequired<QRF>( availableData, options, "QRF");
              this.MFI = PopSegmentParseAndCheckRequired<MFI>( availableData, options, "MFI");
              // MF_QUERY is filled through ProcessGroupArray rather than a segment pop because its
              // element type is the MF_QUERY_MFR_M05 group, not a segment; DSC is only tried after
              // the group has been read.
              MF_QUERY = this.ProcessGroupArray<MF_QUERY_MFR_M05>( availableData, options, "MF_QUERY");
              this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC");
          }

          if (HL7Version.v251 == options.Version) {
              this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
              this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA");
              this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR");
              this.QAK = PopSegmentParseAndCheckRequired<QAK>( availableData, options, "QAK");
              this.QRD = PopSegmentParseAndCheckRequired<QRD>( availableData, options, "QRD");
              this.QRF = PopSegmentParseAndCheckRequired<QRF>( availableData, options, "QRF");
              this.MFI = PopSegmentParseAndCheckRequired<MFI>( availableData, options, "MFI");
              MF_QUERY = this.ProcessGroupArray<MF_QUERY_MFR_M05>( availableData, options, "MF_QUERY");
              this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC");
          }

          // UAC is read right after SFT under 2.6, as its position number is 3.
          if (HL7Version.v26 == options.Version) {
              this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT");
              this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC");
              this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA");
              this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR");
              this.QAK = PopSegmentParseAndCheckRequired<QAK>( availableData, options, "QAK");
              this.QRD = PopSegmentParseAndCheckRequired<QRD>( availableData, options, "QRD");
              this.QRF = PopSegmentParseAndCheckRequired<QRF>( availableData, options, "QRF");
              this.MFI = PopSegmentParseAndCheckRequired<MFI>( availableData, options, "MFI");
              MF_QUERY = this.ProcessGroupArray<MF_QUERY_MFR_M05>( availableData, options, "MF_QUERY");
              this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC");
          }
          // Any lines left after DSC are handed to ConsumeZSegmentsFromText; a null or empty stack
          // skips that call.
          if( availableData != null && availableData.Count > 0) {
              ConsumeZSegmentsFromText( availableData, options );
          }

          return availableData;
      }

      /// <summary>
      /// Overrides the base property so that it returns this type's single shared static map.
      /// </summary>
      protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
        get { return SEGMENT_VERSION_REQUIRED_MAP ; }
      }
      /// <summary>
      /// Returns a new array on each call that names the segments this message may contain for the
      /// version. MFE, LOC, LCH, LRL, LDP and LCC are listed even though no property here holds
      /// them directly. Under 2.6, UAC is appended last, while ConsumeTextSegments reads it second.
      /// Any other version yields an empty array.
      /// </summary>
      public override string[] GetSegmentListForVersion(HL7Version version) {
        if( HL7Version.v25 == version) {
        return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "LOC", "LCH", "LRL", "LDP", "LCC", "DSC" };
        }
        else if( HL7Version.v251 == version) {
        return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "LOC", "LCH", "LRL", "LDP", "LCC", "DSC" };
        }
        else if( HL7Version.v26 == version) {
        return new string[] { "MSH", "SFT", "MSA", "ERR", "QAK", "QRD", "QRF", "MFI", "MFE", "LOC", "LCH", "LRL", "LDP", "LCC", "DSC", "UAC" };
        }
        return new string[0];
      }

      public override string HL7ENTITY_TYPE_NAME => "MFR_M05";

      /// <summary>
      /// Runs once, before the first instance is created or any static member is used, so the map
      /// is populated before any instance can read MAP_OF_SEGMENT_TO_REQUIRED.
      /// </summary>
      static MFR_M05()
      {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> { };
        SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MFR_M05));
      }
      
      /// <summary>
      /// Adds one entry for each set segment and one for each element of the array properties; null
      /// properties and empty arrays add nothing. The entries are then joined with a carriage
      /// return. For example, with MSH, one SFT and MSA set, the result is the MSH text, CR, the
      /// SFT text, CR, the MSA text, with no trailing CR.
      /// </summary>
      public override string GetER7(HL7ParserOptions options) {
          List<string> message = new List<string>();
          if( MSH != null ) {
            message.Add(MSH.GetER7(options));
          }
          if( SFT != null && SFT.Length > 0) {
            for (int SFTIndex = 0; SFTIndex < SFT.Length; SFTIndex++) {
              message.Add(SFT[SFTIndex].GetER7(options));
            }
          }
          // UAC is written after SFT whenever it is set, regardless of the version in options.
          if( UAC != null ) {
            message.Add(UAC.GetER7(options));
          }
          if( MSA != null ) {
            message.Add(MSA.GetER7(options));
          }
          if( ERR != null && ERR.Length > 0) {
            for (int ERRIndex = 0; ERRIndex < ERR.Length; ERRIndex++) {
              message.Add(ERR[ERRIndex].GetER7(options));
            }
          }
          if( QAK != null ) {
            message.Add(QAK.GetER7(options));
          }
          if( QRD != null ) {
            message.Add(QRD.GetER7(options));
          }
          if( QRF != null ) {
            message.Add(QRF.GetER7(options));
          }
          if( MFI != null ) {
            message.Add(MFI.GetER7(options));
          }
          // Each MF_QUERY group adds a single entry; how the segments inside the group are
          // separated is decided by the group's own GetER7.
          if( MF_QUERY != null && MF_QUERY.Length > 0) {
            for (int MF_QUERYIndex = 0; MF_QUERYIndex < MF_QUERY.Length; MF_QUERYIndex++) {
              message.Add(MF_QUERY[MF_QUERYIndex].GetER7(options));
            }
          }
          if( DSC != null ) {
            message.Add(DSC.GetER7(options));
          }
          // Z segments always come last, after DSC, which is the same place where
          // ConsumeTextSegments picks them up.
          message.AddRange(GetZSegmentsER7(options));
          return string.Join("\r", message.ToArray());
      }
    
    }
}
