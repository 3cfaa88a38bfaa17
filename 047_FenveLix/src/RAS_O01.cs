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
	/// Pharmacy administration message for trigger O01, defined only for v23 and v231. Every member
	/// is an optional array.
	/// </summary>
	[DataContract]
	public class RAS_O01 : AbstractMessage
	{
		/// <summary>
		/// Filled once by the static constructor and shared by all instances.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary> Constructor ensures that MessageType is populated </summary>
		public  RAS_O01():base()
		{
			// If MSH is null after the base constructor, the message type is not set.
			if ( MSH != null )
				MSH.MessageType = new MSG 
				{ 
					MessageCode = "RAS",
 					TriggerEvent = "O01"
			    };

		}
		
		/// <summary>
		/// Notes and Comments (for PID)
		/// </summary>
		[DataMember]
		[PropertyClassification( "NTE", 4 )]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// PATIENT
		/// </summary>
		[DataMember]
		[PropertyClassification( "PATIENT", 7 )]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O01")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O01")]
		public PATIENT_RAS_O01[] PATIENT { get; set; }
		
		/// <summary>
		/// ORDER
		/// </summary>
		[DataMember]
		[PropertyClassification( "ORDER", 29 )]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "ORDER_RAS_O01")]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "ORDER_RAS_O01")]
		public ORDER_RAS_O01[] ORDER { get; set; }
		
		/// <summary>
		/// Clinical Trial Identification
		/// </summary>
		[DataMember]
		[PropertyClassification( "CTI", 79 )]
		[HL7Field(HL7Version.v23, 79, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v231, 79, HL7Repeat.True, HL7Required.False, "CTI")]
		public CTI[] CTI { get; set; }


		/// <summary>
		/// Takes in a stack of text segments and pops off the necessary segments so when it's done,
		/// the stack is back in the state consumed by the parent class.
		/// </summary>
		/// <param name="availableData">Data to pull from.</param>
		/// <returns>The remaining data after consuming.</returns>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
			// Only v23 and v231 have blocks. Any other version consumes no named segments here.
			if ( options.Version == HL7Version.v23 )
			{
				// Top-level NTE is popped before the PATIENT group. Reordering these lines would
				// let one side take the other's NTE lines.
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = ProcessGroupArray<PATIENT_RAS_O01>( availableData, options, "PATIENT" );
				// ORDER is read after PATIENT and before CTI, and GetER7 writes them in that same
				// order.
				this.ORDER = ProcessGroupArray<ORDER_RAS_O01>( availableData, options, "ORDER" );
				this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>( availableData, options, "CTI" );
			}

			if ( options.Version == HL7Version.v231 )
			{
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE" );
				this.PATIENT = ProcessGroupArray<PATIENT_RAS_O01>( availableData, options, "PATIENT" );
				this.ORDER = ProcessGroupArray<ORDER_RAS_O01>( availableData, options, "ORDER" );
				this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>( availableData, options, "CTI" );
			}


			//	Consume Z Segments so the rest of the message is maintained
			if ( availableData != null && availableData.Count > 0 )
				this.ConsumeZSegmentsFromText( availableData, options );

			// Returns the same stack instance with the consumed segments removed.
			return availableData;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary> Returns a list of segments to use for a given version </summary>
		/// <param name="version">Version to return list of </param>
		/// <returns>segments for the given version</returns>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
			// The list includes PID, PV1, ORC, RXA, OBX and others that are reached through the
			// PATIENT and ORDER groups rather than through direct properties.
			if ( version == HL7Version.v23 )
			{
				return new [] 
				{
					"MSH",
					"NTE",
					"PID",
					"PD1",
					"AL1",
					"PV1",
					"PV2",
					"ORC",
					"RXO",
					"RXR",
					"RXC",
					"RXE",
					"RXA",
					"OBX",
					"CTI"
				};
			}
			
			if ( version == HL7Version.v231 )
			{
				return new [] 
				{
					"MSH",
					"NTE",
					"PID",
					"PD1",
					"AL1",
					"PV1",
					"PV2",
					"ORC",
					"RXO",
					"RXR",
					"RXC",
					"RXE",
					"RXA",
					"OBX",
					"CTI"
				};
			}
			
			// An unknown version returns an empty array, not null.
			return new string[0];
		}

		/// <summary> The name of the HL7 Entity As It is in the Spec </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get {	return "RAS_O01"; }
		}

		#region Parsing
		/// <summary> Builds the map of segments to whether they are required </summary>
		static RAS_O01( )
		{
			// Runs once per type; the map must exist before SetupStaticPropertyMap fills it.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(RAS_O01) );
		}
		#endregion

		/// <summary>
		/// Get message string
		/// </summary>
		/// <param name="options"></param>
		/// <returns></returns>
		public override string GetER7( HL7ParserOptions options)
		{
			// Arrays that are null or empty add nothing, and group elements each add their own
			// text as one entry.
			List<string> parsedSegments = new List<string>();

				if ( this.MSH != null ) 
				{
					parsedSegments.Add( this.MSH.GetER7( options ) );
				}
			
			if ( this.NTE != null ) 
			{
				if ( this.NTE.Length > 0 )
				{
					for ( int i = 0; i < this.NTE.Length; i++ )
					parsedSegments.Add( this.NTE[i].GetER7( options ) );
				}
			}
			
			if ( this.PATIENT != null ) 
			{
				if ( this.PATIENT.Length > 0 )
				{
					for ( int j = 0; j < this.PATIENT.Length; j++ )
					parsedSegments.Add( this.PATIENT[j].GetER7( options ) );
				}
			}
			
			if ( this.ORDER != null ) 
			{
				if ( this.ORDER.Length > 0 )
				{
					for ( int k = 0; k < this.ORDER.Length; k++ )
					parsedSegments.Add( this.ORDER[k].GetER7( options ) );
				}
			}
			
			if ( this.CTI != null ) 
			{
				if ( this.CTI.Length > 0 )
				{
					for ( int l = 0; l < this.CTI.Length; l++ )
					parsedSegments.Add( this.CTI[l].GetER7( options ) );
				}
			}
			
			parsedSegments.AddRange( this.GetZSegmentsER7( options ) );

			// Segments are joined with carriage returns, with Z segments last and no trailing
			// separator.
			return string.Join( "\r", parsedSegments.ToArray() );	
		}

		
	}
}
