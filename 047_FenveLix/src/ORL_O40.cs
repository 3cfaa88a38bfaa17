/*
 * Represents an ORL message with trigger event O40 for HL7Version.v27, v28 and v281, and converts
 * it between a stack of segment strings and ER7 text. ConsumeTextSegments fills MSA, ERR, SFT,
 * UAC, NTE and the RESPONSE groups in that fixed order, then passes any leftover strings to the
 * Z-segment handler. GetER7 writes MSH first, then the same members in the same order, then Z
 * segments. A static segment-to-required map, filled once from this type's attributes, is shared
 * by every instance.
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
   /// Each property carries one HL7Field entry per supported version giving its position, whether
   /// it repeats and whether it is required; MSA is the only one marked required, and exactly the
   /// array properties are marked repeating.
   /// </summary>
   [DataContract]
   public class ORL_O40 : AbstractMessage
   {
	/// <summary>
	/// One dictionary for the whole class; C# runs this initializer before the static constructor
	/// body, so it exists empty when that body fills it.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

      /// <summary>
      /// The base constructor has already run, so MSH is whatever it left; when that is null, no
      /// message type is assigned here.
      /// </summary>
      public ORL_O40()
	{
	   // explicitly set the message type
	   if (this.MSH != null) this.MSH.MessageType = new MSG(){MessageCode="ORL", TriggerEvent="O40"};
	}
      

      /// <summary>Message Acknowledge</summary>
      [DataMember]
      [PropertyClassification("MSA", 2)]
      [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MSA")]
      [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MSA")]
      [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MSA")]
      public MSA MSA { get; set; }
      
      /// <summary>Error</summary>
      [DataMember]
      [PropertyClassification("ERR", 3)]
      [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "ERR")]
      [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "ERR")]
      [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "ERR")]
      public ERR[] ERR { get; set; }
      
      /// <summary>Software Segment</summary>
      [DataMember]
      [PropertyClassification("SFT", 4)]
      [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "SFT")]
      [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "SFT")]
      [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "SFT")]
      public SFT[] SFT { get; set; }
      
      /// <summary>User Authentication Credential</summary>
      [DataMember]
      [PropertyClassification("UAC", 5)]
      [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "UAC")]
      [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "UAC")]
      [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "UAC")]
      public UAC UAC { get; set; }
      
      /// <summary>Notes and Comments</summary>
      [DataMember]
      [PropertyClassification("NTE", 6)]
      [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
      [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
      [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
      public NTE[] NTE { get; set; }
      
      /// <summary>Response</summary>
      [DataMember]
      [PropertyClassification("RESPONSE", 7)]
      [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O40")]
      [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O40")]
      [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "RESPONSE_ORL_O40")]
      public RESPONSE_ORL_O40[] RESPONSE { get; set; }
      
      
      /// <summary>
      /// The three version branches are identical. A version outside them parses no standard
      /// segments, so every string still on the stack goes to the Z-segment step. The stack passed
      /// in is the one returned.
      /// </summary>
      internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
      {
	if ( HL7Version.v27 == options.Version )
	{
         // All calls work on one shared stack in message order, so moving a line changes which
         // strings each call is given; MSA and UAC use the single-segment form, the others the
         // array form.
         this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
          this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
          this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
          this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
          this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
          RESPONSE = this.ProcessGroupArray<RESPONSE_ORL_O40>(availableData, options, "RESPONSE");
	}
	if ( HL7Version.v28 == options.Version )
	{
         this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
          this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
          this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
          this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
          this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
          RESPONSE = this.ProcessGroupArray<RESPONSE_ORL_O40>(availableData, options, "RESPONSE");
	}
	if ( HL7Version.v281 == options.Version )
	{
         this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
          this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
          this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
          this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
          this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
          RESPONSE = this.ProcessGroupArray<RESPONSE_ORL_O40>(availableData, options, "RESPONSE");
	}

	// A null or emptied stack skips the Z-segment step and is returned unchanged.
	if ( availableData != null && availableData.Count > 0 )
	{
         this.ConsumeZSegmentsFromText(availableData, options);
	}

	return availableData;
      }
      
      /// <summary>
      /// Returns the static dictionary itself, not a copy, so a change made through it is seen by
      /// every ORL_O40 instance.
      /// </summary>
      protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
      {
         get
         {
            return ORL_O40.SEGMENT_VERSION_REQUIRED_MAP;
         }
      }
      
      /// <summary>
      /// Builds a new array on each call. Names from PID onward have no property in this class and
      /// are not read by any single-segment or array call in ConsumeTextSegments.
      /// </summary>
      public override string[] GetSegmentListForVersion(HL7Version version)
      {
		if ( HL7Version.v27 == version ) {
			return new string[] {"MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "PID", "PRT", "ORC", "TQ1", "TQ2", "OBR", "SHP", "PAC", "SPM", "SAC" }; 
		}
		if ( HL7Version.v28 == version ) {
			return new string[] {"MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "PID", "PRT", "ORC", "TQ1", "TQ2", "OBR", "SHP", "PAC", "SPM", "SAC" }; 
		}
		if ( HL7Version.v281 == version ) {
			return new string[] {"MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "PID", "PRT", "ORC", "TQ1", "TQ2", "OBR", "SHP", "PAC", "SPM", "SAC" }; 
		}
	   // An unsupported version yields an empty array rather than null.
	   return new string[0] ;
      }

      public override String HL7ENTITY_TYPE_NAME
      {
	   get
	   {
	       return "ORL_O40" ;
	   }
      }

      /// <summary>
      /// C# runs this once before the first instance is created or a static member is used, so the
      /// map is filled before MAP_OF_SEGMENT_TO_REQUIRED can return it.
      /// </summary>
      static ORL_O40()
      {
	  AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORL_O40));
      }
      
      /// <summary>
      /// Null single segments and null or empty arrays are left out, but each array element is
      /// called directly and so must be non-null.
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
	  // Segments are joined by a carriage return with none at the end; for example MSH, MSA and
	  // two ERR give four strings with three separators, and a message with nothing set and no Z
	  // segments gives an empty string.
	  return String.Join("\r" , segments.ToArray() );
      }
   }
}
