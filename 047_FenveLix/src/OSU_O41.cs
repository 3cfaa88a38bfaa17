/*
 * Maps an HL7 OSU^O41 message to and from its segment text, for versions v28 and v281 only.
 * ConsumeTextSegments pops segments from one shared stack in the order MSA, ERR, SFT, UAC, NTE,
 * PID, ARV and then the ORDER_STATUS group. Leftover lines go to the Z-segment handling. GetER7
 * writes the same properties in the same order, skipping those that are null, and joins them with
 * carriage returns. A static map built once from this type is shared by all instances through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using WelriFen;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;




namespace FenveLix
{
  /// <summary>
  /// Automated Equipment Order Status
  /// </summary>
  [DataContract] 
  public class OSU_O41 : AbstractMessage
  { 

   /// <summary>
   /// Filled once in the static constructor and shared by all instances. The base class reaches it
   /// through MAP_OF_SEGMENT_TO_REQUIRED.
   /// </summary>
   private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// Constructor for OSU_O41 - also sets up the Message Header
    /// </summary>
    public OSU_O41() 
    {
       // When the base-class MSH exists, it gets code OSU and trigger O41. A null MSH is left as
       // it is.
       if (this.MSH != null) { this.MSH.MessageType = new FenveLix.MSG() {  MessageCode="OSU" ,  TriggerEvent="O41" }; }

     }
     
    /// <summary>
    /// MSA is the one segment marked required, in both versions. Every other property here is
    /// optional in its attributes.
    /// </summary>
    [DataMember]
    [PropertyClassification( "MSA",2)]

    [HL7Field( HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field( HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    public FenveLix.MSA MSA { get; set; }

    [DataMember]
    [PropertyClassification( "ERR",3)]

    [HL7Field( HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field( HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    public FenveLix.ERR[] ERR { get; set; }

    [DataMember]
    [PropertyClassification( "SFT",4)]

    [HL7Field( HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field( HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    public FenveLix.SFT[] SFT { get; set; }

    [DataMember]
    [PropertyClassification( "UAC",5)]

    [HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
    [HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
    public FenveLix.UAC UAC { get; set; }

    [DataMember]
    [PropertyClassification( "NTE",6)]

    [HL7Field( HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field( HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
    public FenveLix.NTE[] NTE { get; set; }

    /// <summary>
    /// PID is a single, optional segment at position 7. It is read after the repeating NTE and
    /// before the repeating ARV.
    /// </summary>
    [DataMember]
    [PropertyClassification( "PID",7)]

    [HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PID")]
    [HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PID")]
    public FenveLix.PID PID { get; set; }

    [DataMember]
    [PropertyClassification( "ARV",8)]

    [HL7Field( HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ARV")]
    [HL7Field( HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ARV")]
    public FenveLix.ARV[] ARV { get; set; }

    /// <summary>
    /// ORDER_STATUS is the only group on this class. It is read last, so only Z segments are looked
    /// for after it.
    /// </summary>
    [DataMember]
    [PropertyClassification( "ORDER_STATUS",9)]

    [HL7Field( HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "ORDER_STATUS_OSU_O41")]
    [HL7Field( HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "ORDER_STATUS_OSU_O41")]
    public FenveLix.ORDER_STATUS_OSU_O41[] ORDER_STATUS { get; set; }

    /// <summary>
    /// Each read pops from the same stack in turn, so the call order must follow the message's
    /// segment order. Both versions use an identical sequence.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
      // Any version other than v28 or v281, for example v26, matches neither branch. All
      // properties are then left unassigned, and every line goes to the Z-segment step.
      if ( HL7Version.v28 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
         this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
         this.ARV = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ARV>(availableData, options, "ARV");
         ORDER_STATUS = this.ProcessGroupArray<FenveLix.ORDER_STATUS_OSU_O41>(availableData,options,"ORDER_STATUS");
      }
      if ( HL7Version.v281 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
         this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
         this.ARV = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ARV>(availableData, options, "ARV");
         ORDER_STATUS = this.ProcessGroupArray<FenveLix.ORDER_STATUS_OSU_O41>(availableData,options,"ORDER_STATUS");
      }
      // Remaining lines are passed on only when the stack is non-null and not empty. The same
      // stack is then returned with what is left.
      if (availableData != null && availableData.Count>0)
      {
        ConsumeZSegmentsFromText(availableData,options);
      }
      return availableData;
    }

    /// <summary>
    /// Exposes the single static map to the base class.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// returns an array of the segments defined by a particular version
    /// </summary>
    /// <param name="version">parsing version</param>
    /// <returns>string array of the defined segments e.g. "MSH"</returns>
    public override String[] GetSegmentListForVersion(HL7Version version)
    {
      // Both versions list the same 10 names in a new array on each call. ORC and PRT appear here
      // but have no property on this class.
      if (HL7Version.v28 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "SFT",
          "UAC",
          "NTE",
          "PID",
          "ARV",
          "ORC",
          "PRT",
        };
      }
      else if (HL7Version.v281 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "SFT",
          "UAC",
          "NTE",
          "PID",
          "ARV",
          "ORC",
          "PRT",
        };
      }
      // An unsupported version gets an empty array, not null.
      return new String[0];
    }

    /// <summary>
    /// returns the type name for the message
    /// </summary>
    /// <value>The name of the typeS</value>
      public override string HL7ENTITY_TYPE_NAME => "OSU_O41";

      /// <summary>
      /// Runs once before the type is first used, so the shared map is filled before any instance
      /// asks for it.
      /// </summary>
      static OSU_O41()
      {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OSU_O41));
      }

      /// <summary>
      /// Produces the ER7-encoded message from the message structure
      /// </summary>
      /// <param name="options">parser options</param>
      /// <returns>ER7-encoded message</returns>
      public override string GetER7(HL7ParserOptions options)
      {
        List<string> returnValue = new List<string>();
        // Written in the same order as parsing reads. Null properties and null or empty arrays add
        // nothing, whatever version the options name.
        if ( this.MSH != null) {  returnValue.Add(this.MSH.GetER7( options ) ); }
        if ( this.MSA != null) {  returnValue.Add(this.MSA.GetER7( options ) ); }
        if ( this.ERR != null && this.ERR.Length > 0) 
        {
          for (int counter = 0; counter < this.ERR.Length; counter++)
          {
           returnValue.Add(this.ERR[counter].GetER7( options ) ); 
          }
        }
        if ( this.SFT != null && this.SFT.Length > 0) 
        {
          for (int counter = 0; counter < this.SFT.Length; counter++)
          {
           returnValue.Add(this.SFT[counter].GetER7( options ) ); 
          }
        }
        if ( this.UAC != null) {  returnValue.Add(this.UAC.GetER7( options ) ); }
        if ( this.NTE != null && this.NTE.Length > 0) 
        {
          for (int counter = 0; counter < this.NTE.Length; counter++)
          {
           returnValue.Add(this.NTE[counter].GetER7( options ) ); 
          }
        }
        if ( this.PID != null) {  returnValue.Add(this.PID.GetER7( options ) ); }
        if ( this.ARV != null && this.ARV.Length > 0) 
        {
          for (int counter = 0; counter < this.ARV.Length; counter++)
          {
           returnValue.Add(this.ARV[counter].GetER7( options ) ); 
          }
        }
        if ( this.ORDER_STATUS != null && this.ORDER_STATUS.Length > 0) 
        {
          for (int counter = 0; counter < this.ORDER_STATUS.Length; counter++)
          {
           returnValue.Add(this.ORDER_STATUS[counter].GetER7( options ) ); 
          }
        }

        // Z segments follow everything else, after the last ORDER_STATUS entry.
        returnValue.AddRange(GetZSegmentsER7(options));

        // Entries are joined by a carriage return, with no trailing one. With nothing set and no Z
        // segments, the result is an empty string.
        return String.Join("\r", returnValue.ToArray() );
      }
  }
}
