/*
 * Maps an HL7 OSR^Q06 message to and from its segment text, with version-specific handling for
 * v23, v231, v24, v25, v251 and v26. ConsumeTextSegments reads segments from one shared stack into
 * the properties, in a fixed order per version. Whatever is left on the stack goes to the
 * Z-segment handling. GetER7 goes the other way: it writes each non-null property in one fixed
 * order and joins the results with carriage returns. A static map built once from this type is
 * shared by every instance and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
  /// Order Response to Query
  /// </summary>
  [DataContract] 
  public class OSR_Q06 : AbstractMessage
  { 

   /// <summary>
   /// Built once in the static constructor and then shared by every instance. No instance code
   /// writes to it; the base class reaches it only through MAP_OF_SEGMENT_TO_REQUIRED.
   /// </summary>
   private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// Constructor for OSR_Q06 - also sets up the Message Header
    /// </summary>
    public OSR_Q06() 
    {
       // MSH belongs to the base class. When it already exists, the constructor stamps it with
       // code OSR and trigger Q06, so a message built in code carries its own type. If MSH is
       // null, nothing is set here.
       if (this.MSH != null) { this.MSH.MessageType = new FenveLix.MSG() {  MessageCode="OSR" ,  TriggerEvent="Q06" }; }

     }
     
    /// <summary>
    /// MSA is required at position 2 in all six versions. Every parsing branch reads it first.
    /// </summary>
    [DataMember]
    [PropertyClassification( "MSA",2)]

    [HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field( HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field( HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    [HL7Field( HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
    public FenveLix.MSA MSA { get; set; }

    /// <summary>
    /// ERR is single at position 4 up to v24, and repeating at position 3 from v25 on. The property
    /// is an array in every version, and parsing always uses the array reader for it.
    /// </summary>
    [DataMember]
    [PropertyClassification( "ERR",4)]

    [HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
    [HL7Field( HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field( HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    [HL7Field( HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
    public FenveLix.ERR[] ERR { get; set; }

    /// <summary>
    /// NTE's position is 8 up to v24, 5 in v25 and v251, and 6 in v26. In the later versions the
    /// number follows SFT at 4 and, in v26, UAC at 5, both of which come before it.
    /// </summary>
    [DataMember]
    [PropertyClassification( "NTE",8)]

    [HL7Field( HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field( HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field( HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
    [HL7Field( HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
    public FenveLix.NTE[] NTE { get; set; }

    /// <summary>
    /// QRD is required in every version. Its position follows the same shift as NTE: 11, then 6,
    /// then 7.
    /// </summary>
    [DataMember]
    [PropertyClassification( "QRD",11)]

    [HL7Field( HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field( HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field( HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
    [HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
    public FenveLix.QRD QRD { get; set; }

    /// <summary>
    /// QRF is optional in every listed version. Its positions are 13, then 7 in v25 and v251, then
    /// 8 in v26.
    /// </summary>
    [DataMember]
    [PropertyClassification( "QRF",13)]

    [HL7Field( HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field( HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field( HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
    [HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
    public FenveLix.QRF QRF { get; set; }

    /// <summary>
    /// RESPONSE holds group objects rather than single segments, and ProcessGroupArray fills it.
    /// Its positions are 15 up to v24, 8 in v25 and v251, and 9 in v26.
    /// </summary>
    [DataMember]
    [PropertyClassification( "RESPONSE",15)]

    [HL7Field( HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "RESPONSE_OSR_Q06")]
    [HL7Field( HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "RESPONSE_OSR_Q06")]
    [HL7Field( HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "RESPONSE_OSR_Q06")]
    [HL7Field( HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "RESPONSE_OSR_Q06")]
    [HL7Field( HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "RESPONSE_OSR_Q06")]
    [HL7Field( HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "RESPONSE_OSR_Q06")]
    public RESPONSE_OSR_Q06[] RESPONSE { get; set; }

    /// <summary>
    /// DSC is the last named segment read in every branch, and the last one written before the Z
    /// segments. Its positions are 42 in v23, 45 in v231 and v24, 36 in v25 and v251, and 37 in
    /// v26.
    /// </summary>
    [DataMember]
    [PropertyClassification( "DSC",42)]

    [HL7Field( HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field( HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field( HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field( HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field( HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "DSC")]
    [HL7Field( HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "DSC")]
    public FenveLix.DSC DSC { get; set; }

    /// <summary>
    /// SFT carries attributes only for v25 and later. The v23, v231 and v24 branches never assign
    /// it, so after parsing such text it stays as it was.
    /// </summary>
    [DataMember]
    [PropertyClassification( "SFT",4)]

    [HL7Field( HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field( HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    [HL7Field( HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
    public FenveLix.SFT[] SFT { get; set; }

    /// <summary>
    /// UAC is declared for v26 only. Only the v26 branch reads it, between SFT and NTE.
    /// </summary>
    [DataMember]
    [PropertyClassification( "UAC",5)]

    [HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
    public FenveLix.UAC UAC { get; set; }

    /// <summary>
    /// Every read takes from the same availableData stack one after another, so the order of calls
    /// in each branch must match the segment order of that version. Moving a call would make it see
    /// a different segment.
    /// </summary>
    internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
    {
      // Each version has its own separate if rather than an else-if chain. A version not listed
      // here, such as v28, matches no branch: no property is assigned, and every line goes to the
      // Z-segment step.
      if ( HL7Version.v23 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
         this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
         // The group reader runs between QRF and DSC. DSC is then read from whatever the group
         // call left on the stack.
         RESPONSE = this.ProcessGroupArray<FenveLix.RESPONSE_OSR_Q06>(availableData,options,"RESPONSE");
         this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
      }
      if ( HL7Version.v231 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
         this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
         RESPONSE = this.ProcessGroupArray<FenveLix.RESPONSE_OSR_Q06>(availableData,options,"RESPONSE");
         this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
      }
      if ( HL7Version.v24 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
         this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
         RESPONSE = this.ProcessGroupArray<FenveLix.RESPONSE_OSR_Q06>(availableData,options,"RESPONSE");
         this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
      }
      // From v25 on, SFT is read after ERR here, at the position 4 that the HL7Field attributes
      // give it.
      if ( HL7Version.v25 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
         this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
         RESPONSE = this.ProcessGroupArray<FenveLix.RESPONSE_OSR_Q06>(availableData,options,"RESPONSE");
         this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
      }
      if ( HL7Version.v251 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
         this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
         RESPONSE = this.ProcessGroupArray<FenveLix.RESPONSE_OSR_Q06>(availableData,options,"RESPONSE");
         this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
      }
      if ( HL7Version.v26 == options.Version)
      {
         this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
         this.ERR = this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR");
         this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
         // In v26 UAC is read between SFT and NTE. This matches attribute positions 4, 5 and 6.
         this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
         this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
         this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
         this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
         RESPONSE = this.ProcessGroupArray<FenveLix.RESPONSE_OSR_Q06>(availableData,options,"RESPONSE");
         this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
      }
      // Lines still on the stack after the named segments go to ConsumeZSegmentsFromText. A null
      // or empty stack skips that step.
      if (availableData != null && availableData.Count>0)
      {
        ConsumeZSegmentsFromText(availableData,options);
      }
      // The same stack object is returned, holding whatever the reads and the Z step did not take,
      // so the caller can see what remains.
      return availableData;
    }

    /// <summary>
    /// Hands the base class the one static map, so instances do not each build their own.
    /// </summary>
    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

    /// <summary>
    /// returns an array of the segments defined by a particular version
    /// </summary>
    /// <param name="version">parsing version</param>
    /// <returns>string array of the defined segments e.g. "MSH"</returns>
    public override String[] GetSegmentListForVersion(HL7Version version)
    {
      // Each call returns a fresh array. v23 lists 10 names. v231 and v24 add OBR, RXO, RQD, RQ1,
      // ODS and ODT, giving 16. v25 and v251 add SFT, and v26 adds UAC. Names such as PID, ORC and
      // CTI have no property on this class.
      if (HL7Version.v23 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "NTE",
          "QRD",
          "QRF",
          "PID",
          "ORC",
          "CTI",
          "DSC",
        };
      }
      else if (HL7Version.v231 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "NTE",
          "QRD",
          "QRF",
          "PID",
          "ORC",
          "CTI",
          "OBR",
          "RXO",
          "RQD",
          "RQ1",
          "ODS",
          "ODT",
          "DSC",
        };
      }
      else if (HL7Version.v24 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "NTE",
          "QRD",
          "QRF",
          "PID",
          "ORC",
          "CTI",
          "OBR",
          "RXO",
          "RQD",
          "RQ1",
          "ODS",
          "ODT",
          "DSC",
        };
      }
      else if (HL7Version.v25 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "NTE",
          "QRD",
          "QRF",
          "PID",
          "ORC",
          "CTI",
          "OBR",
          "RXO",
          "RQD",
          "RQ1",
          "ODS",
          "ODT",
          "DSC",
          "SFT",
        };
      }
      else if (HL7Version.v251 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "NTE",
          "QRD",
          "QRF",
          "PID",
          "ORC",
          "CTI",
          "OBR",
          "RXO",
          "RQD",
          "RQ1",
          "ODS",
          "ODT",
          "DSC",
          "SFT",
        };
      }
      else if (HL7Version.v26 == version)
      {
        return new String[]{
          "MSH",
          "MSA",
          "ERR",
          "NTE",
          "QRD",
          "QRF",
          "PID",
          "ORC",
          "CTI",
          "OBR",
          "RXO",
          "RQD",
          "RQ1",
          "ODS",
          "ODT",
          "DSC",
          "SFT",
          "UAC",
        };
      }
      // Any other version, v28 included, gets an empty array rather than null.
      return new String[0];
    }

    /// <summary>
    /// returns the type name for the message
    /// </summary>
    /// <value>The name of the typeS</value>
      public override string HL7ENTITY_TYPE_NAME => "OSR_Q06";

      /// <summary>
      /// The runtime runs a static constructor once, before the type is first used. That makes the
      /// map ready before any instance reads MAP_OF_SEGMENT_TO_REQUIRED. It is filled by
      /// SetupStaticPropertyMap, given this type.
      /// </summary>
      static OSR_Q06()
      {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OSR_Q06));
      }

      /// <summary>
      /// Produces the ER7-encoded message from the message structure
      /// </summary>
      /// <param name="options">parser options</param>
      /// <returns>ER7-encoded message</returns>
      public override string GetER7(HL7ParserOptions options)
      {
        List<string> returnValue = new List<string>();
        // The output order is fixed and does not depend on options.Version. A null property, or a
        // null or empty array, adds nothing.
        if ( this.MSH != null) {  returnValue.Add(this.MSH.GetER7( options ) ); }
        if ( this.MSA != null) {  returnValue.Add(this.MSA.GetER7( options ) ); }
        if ( this.ERR != null && this.ERR.Length > 0) 
        {
          for (int counter = 0; counter < this.ERR.Length; counter++)
          {
           returnValue.Add(this.ERR[counter].GetER7( options ) ); 
          }
        }

        // Segments for versions 25+

        if ( this.SFT != null && this.SFT.Length > 0) 
        {
          // SFT entries are written in array order. SFT and UAC are written whenever they are set,
          // even if options name v23. After parsing v23 text they are not assigned, so nothing
          // extra appears.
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
        if ( this.QRD != null) {  returnValue.Add(this.QRD.GetER7( options ) ); }
        if ( this.QRF != null) {  returnValue.Add(this.QRF.GetER7( options ) ); }
        if ( this.RESPONSE != null && this.RESPONSE.Length > 0) 
        {
          for (int counter = 0; counter < this.RESPONSE.Length; counter++)
          {
           // Each RESPONSE group adds the string from its own GetER7 as one list entry.
           returnValue.Add(this.RESPONSE[counter].GetER7( options ) ); 
          }
        }
        if ( this.DSC != null) {  returnValue.Add(this.DSC.GetER7( options ) ); }

        // Z segments always come last, after DSC.
        returnValue.AddRange(GetZSegmentsER7(options));

        // Entries are joined by a carriage return, with none at the end. For example, if only MSH,
        // MSA and QRD are set, the result is their three strings separated by two carriage
        // returns. If nothing is set and there are no Z segments, the result is an empty string.
        return String.Join("\r", returnValue.ToArray() );
      }
  }
}
