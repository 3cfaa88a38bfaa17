/*
 * Maps an RAR message with trigger RAR between ER7 text and typed segment properties, for HL7
 * versions v23 through v26. In every supported version, ConsumeTextSegments pops MSA and ERR,
 * parses the DEFINITION groups through ProcessGroupArray and pops DSC, then passes the leftovers
 * to the Z-segment reader. SFT is added from v25 and UAC only in v26. GetER7 writes the same
 * properties back in parse order and skips nulls. A static map of segment to required flag is
 * built once and returned by every instance.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using WelriFen;
	using WelriFen.DataTypes;

	/// <summary>
	/// MSA is the only member whose HL7Field attributes mark it required. ERR, DEFINITION, DSC, SFT
	/// and UAC are optional, and their attribute positions differ between versions.
	/// </summary>
	[DataContract]
	public class RAR_RAR : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances: it is assigned once in the static constructor and afterwards
		/// only read, through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary> Constructor ensures that MessageType is populated </summary>
		public  RAR_RAR():base()
		{
			// The header is stamped with code RAR and trigger RAR only when the base constructor
			// left an MSH. Any MessageType already on it is replaced.
			if ( MSH != null )
				MSH.MessageType = new MSG 
				{ 
					MessageCode = "RAR",
 					TriggerEvent = "RAR"
			    };

		}
		
		/// <summary>
		/// Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification( "MSA", 2 )]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		
		/// <summary>
		/// Error
		/// </summary>
		[DataMember]
		[PropertyClassification( "ERR", 4 )]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }

		/// <summary>
		/// Definition
		/// </summary>
		[DataMember]
		[PropertyClassification( "DEFINITION", 6 )]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RAR_RAR")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RAR_RAR")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RAR_RAR")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RAR_RAR")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "DEFINITION_RAR_RAR")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "DEFINITION_RAR_RAR")]
		public DEFINITION_RAR_RAR[] DEFINITION { get; set; }
		
		/// <summary>
		/// Data Section Continuation
		/// </summary>
		[DataMember]
		[PropertyClassification( "DSC", 38 )]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Software Segment
		/// </summary>
		[DataMember]
		[PropertyClassification( "SFT", 4 )]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// User Authentication Credential
		/// </summary>
		[DataMember]
		[PropertyClassification( "UAC", 5 )]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }


		/// <summary>
		/// Takes in a stack of text segments and pops off the necessary segments so when it's done,
		/// the stack is back in the state consumed by the parent class.
		/// </summary>
		/// <param name="availableData">Data to pull from.</param>
		/// <returns>The remaining data after consuming.</returns>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
			// v23, v231 and v24 read the same four steps: MSA, ERR entries, DEFINITION groups,
			// then DSC. A version outside v23–v26 matches no block and consumes nothing before the
			// Z-segment step.
			if ( options.Version == HL7Version.v23 )
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR" );
				// All steps share one stack, so DEFINITION has to be read after ERR (and after SFT
				// and UAC where present) and before DSC.
				this.DEFINITION = ProcessGroupArray<DEFINITION_RAR_RAR>( availableData, options, "DEFINITION" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if ( options.Version == HL7Version.v231 )
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR" );
				this.DEFINITION = ProcessGroupArray<DEFINITION_RAR_RAR>( availableData, options, "DEFINITION" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if ( options.Version == HL7Version.v24 )
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR" );
				this.DEFINITION = ProcessGroupArray<DEFINITION_RAR_RAR>( availableData, options, "DEFINITION" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if ( options.Version == HL7Version.v25 )
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR" );
				// From v25, SFT is popped after ERR, and GetER7 writes it after ERR too, so the
				// order survives a round trip.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.DEFINITION = ProcessGroupArray<DEFINITION_RAR_RAR>( availableData, options, "DEFINITION" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if ( options.Version == HL7Version.v251 )
			{
				// v251 repeats the v25 sequence unchanged.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR" );
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.DEFINITION = ProcessGroupArray<DEFINITION_RAR_RAR>( availableData, options, "DEFINITION" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if ( options.Version == HL7Version.v26 )
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>( availableData, options, "ERR" );
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				// UAC is read only for v26, right after SFT.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.DEFINITION = ProcessGroupArray<DEFINITION_RAR_RAR>( availableData, options, "DEFINITION" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}


			//	Consume Z Segments so the rest of the message is maintained
			if ( availableData != null && availableData.Count > 0 )
				this.ConsumeZSegmentsFromText( availableData, options );

			// The same stack object comes back with the consumed segments removed, ready for the
			// caller. A null stack skips the Z-segment step and is returned as null.
			return availableData;
		}
		
		/// <summary>
		/// Every instance returns the one static dictionary built by the static constructor, so a
		/// change made through this property is seen by all RAR_RAR objects.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary> Returns a list of segments to use for a given version </summary>
		/// <param name="version">Version to return list of </param>
		/// <returns>segments for the given version</returns>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
			// Each call builds a new array. v23, v231 and v24 list the same 13 names, v25 and v251
			// append SFT for 14, and v26 appends UAC for 15. Names such as QRD, PID and RXA have
			// no property of their own on this class.
			if ( version == HL7Version.v23 )
			{
				return new [] 
				{
					"MSH",
					"MSA",
					"ERR",
					"QRD",
					"QRF",
					"PID",
					"NTE",
					"ORC",
					"RXE",
					"RXR",
					"RXC",
					"RXA",
					"DSC"
				};
			}
			
			if ( version == HL7Version.v231 )
			{
				return new [] 
				{
					"MSH",
					"MSA",
					"ERR",
					"QRD",
					"QRF",
					"PID",
					"NTE",
					"ORC",
					"RXE",
					"RXR",
					"RXC",
					"RXA",
					"DSC"
				};
			}
			
			if ( version == HL7Version.v24 )
			{
				return new [] 
				{
					"MSH",
					"MSA",
					"ERR",
					"QRD",
					"QRF",
					"PID",
					"NTE",
					"ORC",
					"RXE",
					"RXR",
					"RXC",
					"RXA",
					"DSC"
				};
			}
			
			if ( version == HL7Version.v25 )
			{
				return new [] 
				{
					"MSH",
					"MSA",
					"ERR",
					"QRD",
					"QRF",
					"PID",
					"NTE",
					"ORC",
					"RXE",
					"RXR",
					"RXC",
					"RXA",
					"DSC",
					"SFT"
				};
			}
			
			if ( version == HL7Version.v251 )
			{
				return new [] 
				{
					"MSH",
					"MSA",
					"ERR",
					"QRD",
					"QRF",
					"PID",
					"NTE",
					"ORC",
					"RXE",
					"RXR",
					"RXC",
					"RXA",
					"DSC",
					"SFT"
				};
			}
			
			if ( version == HL7Version.v26 )
			{
				return new [] 
				{
					"MSH",
					"MSA",
					"ERR",
					"QRD",
					"QRF",
					"PID",
					"NTE",
					"ORC",
					"RXE",
					"RXR",
					"RXC",
					"RXA",
					"DSC",
					"SFT",
					"UAC"
				};
			}
			
			// Any other version gets an empty array rather than null.
			return new string[0];
		}

		/// <summary> The name of the HL7 Entity As It is in the Spec </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			// This name matches the class name and the MSH code and trigger set in the
			// constructor.
			get {	return "RAR_RAR"; }
		}

		#region Parsing
		/// <summary> Builds the map of segments to whether they are required </summary>
		static RAR_RAR( )
		{
			// The runtime runs this once, before the first instance is created or a static member
			// is used, so the map is ready before any parse.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing typeof(RAR_RAR) ties the contents of the map to this class.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(RAR_RAR) );
		}
		#endregion

		/// <summary>
		/// Get message string
		/// </summary>
		/// <param name="options"></param>
		/// <returns></returns>
		public override string GetER7( HL7ParserOptions options)
		{
			// Output follows the parse order: MSH, MSA, ERR, SFT, UAC, DEFINITION, DSC, then Z
			// segments. Null members are left out.
			List<string> parsedSegments = new List<string>();

				// Which segments are written depends only on which properties are non-null, not on
				// options.Version, so an SFT or UAC set on an object written as v23 still appears.
				if ( this.MSH != null ) 
				{
					parsedSegments.Add( this.MSH.GetER7( options ) );
				}
			
			if ( this.MSA != null ) 
			{
				parsedSegments.Add( this.MSA.GetER7( options ) );
			}	
			
			if ( this.ERR != null ) 
			{
				if ( this.ERR.Length > 0 )
				{
					// Each ERR entry adds its own string, in array order. Null or empty arrays add
					// nothing.
					for ( int i = 0; i < this.ERR.Length; i++ )
					parsedSegments.Add( this.ERR[i].GetER7( options ) );
				}
			}
			
			if ( this.SFT != null ) 
			{
				if ( this.SFT.Length > 0 )
				{
					for ( int k = 0; k < this.SFT.Length; k++ )
					parsedSegments.Add( this.SFT[k].GetER7( options ) );
				}
			}
			
			if ( this.UAC != null ) 
			{
				parsedSegments.Add( this.UAC.GetER7( options ) );
			}	
			
			if ( this.DEFINITION != null ) 
			{
				if ( this.DEFINITION.Length > 0 )
				{
					// Each DEFINITION group adds the single string returned by its own GetER7, in
					// array order.
					for ( int j = 0; j < this.DEFINITION.Length; j++ )
					parsedSegments.Add( this.DEFINITION[j].GetER7( options ) );
				}
			}
			
			if ( this.DSC != null ) 
			{
				parsedSegments.Add( this.DSC.GetER7( options ) );
			}	
			
			// Z segments go after DSC, at the very end of the output.
			parsedSegments.AddRange( this.GetZSegmentsER7( options ) );

			// For example, with MSH, MSA and two ERR entries set, the result is
			// MSH…\rMSA…\rERR…\rERR…, with no separator after the last.
			return string.Join( "\r", parsedSegments.ToArray() );	
		}

		
	}
}
