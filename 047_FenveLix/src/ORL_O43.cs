/*
 * Represents an ORL message with trigger event O43, for HL7Version.v281 only, converting between a
 * stack of segment strings and ER7 text. ConsumeTextSegments reads MSA, ERR, SFT, UAC, NTE and the
 * RESPONSE groups in a fixed order and passes leftover strings to the Z-segment handler. GetER7
 * writes MSH, those members in the same order, then Z segments. A static map, set up once from the
 * property attributes, records which segments are required and is shared by all instances.
 */
namespace FenveLix
{
   using System;
   using System.Collections.Generic;
   using System.Runtime.Serialization;
   using FenveLix;

   using TorveNor.Design.Properties;
   using WelriFen.DataTypes;

   
   /// <summary>
   /// Each property has one HL7Field entry, for v281; only MSA is marked required, and only the
   /// array properties are marked repeating.
   /// </summary>
   [DataContract]
   public class ORL_O43 : AbstractMessage
   {
	/// <summary>
	/// Class-wide and created empty; the static constructor populates it.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// MSH was set, or left null, by the base constructor that runs before this body; when it is
      /// null, no message type is written.
      /// </summary>
      public ORL_O43()
	{
	   // explicitly set the message type
	   if (this.MSH != null) this.MSH.MessageType = new MSG(){MessageCode="ORL", TriggerEvent="O43"};
	}
      

      /// <summary>Message Acknowledge</summary>
      [DataMember]
      [PropertyClassification("MSA", 2)]
      [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
      public MSA MSA { get; set; }
      
      /// <summary>Error</summary>
      [DataMember]
      [PropertyClassification("ERR", 3)]
      [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
      public ERR[] ERR { get; set; }
      
      /// <summary>Software Segment</summary>
      [DataMember]
      [PropertyClassification("SFT", 4)]
      [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
      public SFT[] SFT { get; set; }
      
      /// <summary>User Authentication Credential</summary>
      [DataMember]
      [PropertyClassification("UAC", 5)]
      [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
      public UAC UAC { get; set; }
      
      /// <summary>Notes and Comments</summary>
      [DataMember]
      [PropertyClassification("NTE", 6)]
      [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
      public NTE[] NTE { get; set; }
      
      /// <summary>Response</summary>
      [DataMember]
      [PropertyClassification("RESPONSE", 7)]
      [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O43")]
      public RESPONSE_ORL_O43[] RESPONSE { get; set; }
      
      
      /// <summary>
      /// Only v281 parses the standard segments; for any other version every remaining string is
      /// treated by the Z-segment step.
      /// </summary>
      internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
      {
	if ( HL7Version.v281 == options.Version )
	{
         // The calls share a single stack and follow message order, which must match the order of
         // segments in the incoming text.
         this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
          this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
          this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
          this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
          this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
          RESPONSE = this.ProcessGroupArray<RESPONSE_ORL_O43>(availableData, options, "RESPONSE");
	}

	// Skipped when the stack is null or empty; the original stack is returned in every case.
	if ( availableData != null && availableData.Count > 0 )
	{
         this.ConsumeZSegmentsFromText(availableData, options);
	}

	return availableData;
      }
      
      protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
         get
         {
            // Returns the shared static dictionary directly rather than a copy.
            return ORL_O43.SEGMENT_VERSION_REQUIRED_MAP;
         }
      }
      
      public override string[] GetSegmentListForVersion(HL7Version version)
      {
		if ( HL7Version.v281 == version ) {
			// Built afresh per call and identical to ORL_O42's list, including OBX and the SPM,
			// OBX, SAC run before ORC.
			return new string[] {"MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "PID", "PRT", "SPM", "OBX", "SAC", "ORC", "TQ1", "TQ2", "OBR" }; 
		}
	   // Versions other than v281 get an empty array, never null.
	   return new string[0] ;
      }

      public override String HL7ENTITY_TYPE_NAME
      {
	   get
	   {
	       return "ORL_O43" ;
	   }
      }

      static ORL_O43()
      {
	  AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORL_O43));
      }
      
      /// <summary>
      /// Null single segments and null or empty arrays are omitted; every element of a non-empty
      /// array must be non-null.
      /// </summary>
      public override string GetER7(HL7ParserOptions options)
      {
	    List<string> segments = new List<string>();
	    if ( this.MSH != null )
	    {
	       segments.Add(this.MSH.GetER7(options));
	    }
	    if ( this.MSA != null )
	    {
	       segments.Add(this.MSA.GetER7(options));
	    }
	    if ( this.ERR != null && this.ERR.Length > 0 )
	    {
		for( int i = 0; i < this.ERR.Length ; i++ )
		{
		    segments.Add(this.ERR[i].GetER7(options));
		 }
	    }
	    if ( this.SFT != null && this.SFT.Length > 0 )
	    {
		for( int i = 0; i < this.SFT.Length ; i++ )
		{
		    segments.Add(this.SFT[i].GetER7(options));
		 }
	    }
	    if ( this.UAC != null )
	    {
	       segments.Add(this.UAC.GetER7(options));
	    }
	    if ( this.NTE != null && this.NTE.Length > 0 )
	    {
		for( int i = 0; i < this.NTE.Length ; i++ )
		{
		    segments.Add(this.NTE[i].GetER7(options));
		 }
	    }
	    if ( this.RESPONSE != null && this.RESPONSE.Length > 0 )
	    {
		for( int i = 0; i < this.RESPONSE.Length ; i++ )
		{
		    segments.Add(this.RESPONSE[i].GetER7(options));
		 }
	    }
	  segments.AddRange(this.GetZSegmentsER7(options));
	  // Segments are joined by carriage returns with none trailing, so for example MSH, MSA and
	  // one NTE give three strings with two separators.
	  return String.Join("\r" , segments.ToArray() );
      }
   }
}
