/*
 * Maps a QVR message with trigger Q17 between ER7 text and typed segment properties, for HL7
 * versions v24 through v281. ConsumeTextSegments pops segments off one shared stack in a fixed
 * order for each version, assigns each to its property, then passes what is left to the Z-segment
 * reader. GetER7 walks the same properties in one fixed order, skips nulls and joins the results
 * with carriage returns. The static constructor fills a segment-to-required map once, and every
 * instance returns that same dictionary through MAP_OF_SEGMENT_TO_REQUIRED.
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
	/// Each property carries one HL7Field attribute per supported version, giving its position,
	/// repetition and required flag for that version. QPD and RCP are marked required in every
	/// version listed, Zxx appears only under v24, and UAC only from v26.
	/// </summary>
	[DataContract]
	public class QVR_Q17 : AbstractMessage
	{
		/// <summary>
		/// Shared by all instances: it is assigned once in the static constructor and afterwards
		/// only read, through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary> Constructor ensures that MessageType is populated </summary>
		public  QVR_Q17():base()
		{
			// If the base constructor leaves MSH null, no message type is set. Otherwise the
			// header gets code QVR and trigger Q17, replacing any MessageType it already held.
			if ( MSH != null )
				MSH.MessageType = new MSG 
				{ 
					MessageCode = "QVR",
 					TriggerEvent = "Q17"
			    };

		}
		
		/// <summary>
		/// Query Parameter Definition
		/// </summary>
		[DataMember]
		[PropertyClassification( "QPD", 2 )]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "QPD")]
		public QPD QPD { get; set; }

		/// <summary>
		/// Zxx
		/// </summary>
		[DataMember]
		[PropertyClassification( "Zxx", 4 )]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "Zxx")]
		public Zxx Zxx { get; set; }

		/// <summary>
		/// Response Control Parameter
		/// </summary>
		[DataMember]
		[PropertyClassification( "RCP", 6 )]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "RCP")]
		public RCP RCP { get; set; }

		/// <summary>
		/// Data Section Continuation
		/// </summary>
		[DataMember]
		[PropertyClassification( "DSC", 8 )]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// Software Segment
		/// </summary>
		[DataMember]
		[PropertyClassification( "SFT", 2 )]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Original-style Query Specification
		/// </summary>
		[DataMember]
		[PropertyClassification( "QBP", 4 )]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "QBP_QVR_Q17")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "QBP_QVR_Q17")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "QBP_QVR_Q17")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "QBP_QVR_Q17")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "QBP_QVR_Q17")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "QBP_QVR_Q17")]
		public QBP_QVR_Q17[] QBP { get; set; }
		
		/// <summary>
		/// User Authentication Credential
		/// </summary>
		[DataMember]
		[PropertyClassification( "UAC", 3 )]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }


		/// <summary>
		/// Takes in a stack of text segments and pops off the necessary segments so when it's done,
		/// the stack is back in the state consumed by the parent class.
		/// </summary>
		/// <param name="availableData">Data to pull from.</param>
		/// <returns>The remaining data after consuming.</returns>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
			// The version blocks are separate ifs, not else-ifs, but Version holds one value, so
			// at most one block runs. A version with no block here, such as v23, consumes nothing
			// before the Z-segment step. Under v24 the stack is read as QPD, Zxx, RCP, DSC, and
			// SFT, UAC and QBP are not assigned.
			if ( options.Version == HL7Version.v24 )
			{
				// Every call works on the same stack after the call before it, so the calls must
				// stay in the order the segments appear in the message.
				this.QPD = PopSegmentParseAndCheckRequired<QPD>( availableData, options, "QPD" );
				this.Zxx = PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Zxx>( availableData, options, "Zxx" );
				this.RCP = PopSegmentParseAndCheckRequired<RCP>( availableData, options, "RCP" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if ( options.Version == HL7Version.v25 )
			{
				// In v25 and later, SFT is read first and QBP after DSC. GetER7 writes them in the
				// same places, so a parse followed by a write keeps this order.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.QPD = PopSegmentParseAndCheckRequired<QPD>( availableData, options, "QPD" );
				this.RCP = PopSegmentParseAndCheckRequired<RCP>( availableData, options, "RCP" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				// QBP is a group rather than a single segment, so ProcessGroupArray builds the
				// QBP_QVR_Q17 entries. In every version from v25 it is read last, after DSC.
				this.QBP = ProcessGroupArray<QBP_QVR_Q17>( availableData, options, "QBP" );
			}

			if ( options.Version == HL7Version.v251 )
			{
				// v251 reads exactly the same sequence as v25.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.QPD = PopSegmentParseAndCheckRequired<QPD>( availableData, options, "QPD" );
				this.RCP = PopSegmentParseAndCheckRequired<RCP>( availableData, options, "RCP" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.QBP = ProcessGroupArray<QBP_QVR_Q17>( availableData, options, "QBP" );
			}

			if ( options.Version == HL7Version.v26 )
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				// From v26 on, UAC is popped right after SFT. GetER7 likewise writes it right
				// after SFT.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.QPD = PopSegmentParseAndCheckRequired<QPD>( availableData, options, "QPD" );
				this.RCP = PopSegmentParseAndCheckRequired<RCP>( availableData, options, "RCP" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.QBP = ProcessGroupArray<QBP_QVR_Q17>( availableData, options, "QBP" );
			}

			if ( options.Version == HL7Version.v27 )
			{
				// v27, v28 and v281 repeat the v26 sequence unchanged.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.QPD = PopSegmentParseAndCheckRequired<QPD>( availableData, options, "QPD" );
				this.RCP = PopSegmentParseAndCheckRequired<RCP>( availableData, options, "RCP" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.QBP = ProcessGroupArray<QBP_QVR_Q17>( availableData, options, "QBP" );
			}

			if ( options.Version == HL7Version.v28 )
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.QPD = PopSegmentParseAndCheckRequired<QPD>( availableData, options, "QPD" );
				this.RCP = PopSegmentParseAndCheckRequired<RCP>( availableData, options, "RCP" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.QBP = ProcessGroupArray<QBP_QVR_Q17>( availableData, options, "QBP" );
			}

			if ( options.Version == HL7Version.v281 )
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>( availableData, options, "SFT" );
				this.UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				this.QPD = PopSegmentParseAndCheckRequired<QPD>( availableData, options, "QPD" );
				this.RCP = PopSegmentParseAndCheckRequired<RCP>( availableData, options, "RCP" );
				this.DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
				this.QBP = ProcessGroupArray<QBP_QVR_Q17>( availableData, options, "QBP" );
			}


			//	Consume Z Segments so the rest of the message is maintained
			if ( availableData != null && availableData.Count > 0 )
				this.ConsumeZSegmentsFromText( availableData, options );

			// The same stack object comes back with the consumed segments removed, so the caller
			// can continue from where this message stopped. A null stack skips the Z-segment step
			// and is returned as null.
			return availableData;
		}
		
		/// <summary>
		/// Every instance returns the one static dictionary, so a change made through this property
		/// is seen by all QVR_Q17 objects.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary> Returns a list of segments to use for a given version </summary>
		/// <param name="version">Version to return list of </param>
		/// <returns>segments for the given version</returns>
		public override string[] GetSegmentListForVersion( HL7Version version )
		{
			// Each call builds a new array, so a caller can change the result without affecting
			// later calls. v24 lists five names, including Zxx. v25 and v251 drop Zxx and add SFT
			// and Hxx, for six names. v26 onward also add UAC, for seven.
			if ( version == HL7Version.v24 )
			{
				return new [] 
				{
					"MSH",
					"QPD",
					"Zxx",
					"RCP",
					"DSC"
				};
			}
			
			if ( version == HL7Version.v25 )
			{
				return new [] 
				{
					"MSH",
					"QPD",
					"RCP",
					"DSC",
					"SFT",
					"Hxx"
				};
			}
			
			if ( version == HL7Version.v251 )
			{
				return new [] 
				{
					"MSH",
					"QPD",
					"RCP",
					"DSC",
					"SFT",
					"Hxx"
				};
			}
			
			if ( version == HL7Version.v26 )
			{
				return new [] 
				{
					"MSH",
					"QPD",
					"RCP",
					"DSC",
					"SFT",
					"Hxx",
					"UAC"
				};
			}
			
			if ( version == HL7Version.v27 )
			{
				return new [] 
				{
					"MSH",
					"QPD",
					"RCP",
					"DSC",
					"SFT",
					"Hxx",
					"UAC"
				};
			}
			
			if ( version == HL7Version.v28 )
			{
				return new [] 
				{
					"MSH",
					"QPD",
					"RCP",
					"DSC",
					"SFT",
					"Hxx",
					"UAC"
				};
			}
			
			if ( version == HL7Version.v281 )
			{
				return new [] 
				{
					"MSH",
					"QPD",
					"RCP",
					"DSC",
					"SFT",
					"Hxx",
					"UAC"
				};
			}
			
			// Any version not handled above, such as v23, gets an empty array rather than null.
			return new string[0];
		}

		/// <summary> The name of the HL7 Entity As It is in the Spec </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get {	return "QVR_Q17"; }
		}

		#region Parsing
		/// <summary> Builds the map of segments to whether they are required </summary>
		static QVR_Q17( )
		{
			// The runtime runs this static constructor once, before the first instance is created
			// or a static member is used, so the map is filled before any parse reads it.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Passing typeof(QVR_Q17) ties the contents of the map to this class.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(QVR_Q17) );
		}
		#endregion

		/// <summary>
		/// Get message string
		/// </summary>
		/// <param name="options"></param>
		/// <returns></returns>
		public override string GetER7( HL7ParserOptions options)
		{
			// Segments are written in one order for every version: MSH, SFT, UAC, QPD, Zxx, RCP,
			// DSC, QBP, then Z segments. Which ones appear depends only on which properties are
			// non-null, not on options.Version, so a Zxx set on an object written as v25 is still
			// emitted.
			List<string> parsedSegments = new List<string>();

				if ( this.MSH != null ) 
				{
					parsedSegments.Add( this.MSH.GetER7( options ) );
				}
			
			if ( this.SFT != null ) 
			{
				if ( this.SFT.Length > 0 )
				{
					// Each SFT entry adds its own string, in array order. Null or empty arrays add
					// nothing.
					for ( int i = 0; i < this.SFT.Length; i++ )
					parsedSegments.Add( this.SFT[i].GetER7( options ) );
				}
			}
			
			if ( this.UAC != null ) 
			{
				parsedSegments.Add( this.UAC.GetER7( options ) );
			}	
			
			if ( this.QPD != null ) 
			{
				parsedSegments.Add( this.QPD.GetER7( options ) );
			}	
			
			if ( this.Zxx != null ) 
			{
				parsedSegments.Add( this.Zxx.GetER7( options ) );
			}	
			
			if ( this.RCP != null ) 
			{
				parsedSegments.Add( this.RCP.GetER7( options ) );
			}	
			
			if ( this.DSC != null ) 
			{
				parsedSegments.Add( this.DSC.GetER7( options ) );
			}	
			
			if ( this.QBP != null ) 
			{
				if ( this.QBP.Length > 0 )
				{
					// Each QBP group adds the single string returned by its own GetER7, in array
					// order.
					for ( int j = 0; j < this.QBP.Length; j++ )
					parsedSegments.Add( this.QBP[j].GetER7( options ) );
				}
			}
			
			// Z segments come last, after every named segment.
			parsedSegments.AddRange( this.GetZSegmentsER7( options ) );

			// Segments are separated by a carriage return, with none after the last. For example,
			// MSH, QPD and RCP alone give MSH…\rQPD…\rRCP….
			return string.Join( "\r", parsedSegments.ToArray() );	
		}

		
	}
}
