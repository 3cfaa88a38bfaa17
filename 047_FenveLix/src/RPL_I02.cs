/*
 * Converts an RPL^I02 message between ER7 text and typed segment properties for the HL7Version
 * values v23 through v281. Parsing goes through ConsumeTextSegments, which pops segments off a
 * stack in an order chosen by options.Version and passes anything left over to the Z-segment
 * handling. GetER7 walks the same properties back out and joins them with carriage returns.
 * Per-version field positions and required flags sit in the HL7Field attributes. The static
 * constructor fills one segment-required map from this type, and every instance shares that map.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Linq;

using System.Xml.Serialization;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// The DataContract and DataMember attributes let the properties below be serialized apart from
    /// the ER7 path. An unset property stays null after parsing unless its segment was found.
    /// </summary>
    [DataContract]
	public class RPL_I02 : AbstractMessage
	{
		/// <summary>
		/// The message type is stamped onto MSH only when MSH is already non-null at this point;
		/// otherwise MSH.MessageType is left untouched.
		/// </summary>
		public RPL_I02()
		{
			if(MSH != null)
			{

				// Code "RPL" and event "I02" together give the same "RPL_I02" that
				// HL7ENTITY_TYPE_NAME reports.
				this.MSH.MessageType = new MSG { MessageCode = "RPL", TriggerEvent = "I02" };
			}

        }
		
		/// <summary>
		/// The field position shifts with the version: 2 in v23–v24, 3 in v25/v251 where SFT takes
		/// position 2, and 4 from v26 on where UAC takes position 3. It is required in every listed
		/// version.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "MSA", 2)]			
		[HL7Field( HL7Version.v23 , 2, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v231 , 2, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v24 , 2, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v25 , 3, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v251 , 3, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v26 , 4, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v27 , 4, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v28 , 4, HL7Repeat.False, HL7Required.True, "MSA" )]
		[HL7Field( HL7Version.v281 , 4, HL7Repeat.False, HL7Required.True, "MSA" )]
		public  MSA MSA { get; set; }
		
		/// <summary>
		/// The group is marked required only for v231 and optional in every other version. Its
		/// position follows the same shift as MSA, for example 3, then 4, then 5.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "PROVIDER", 3)]			
		[HL7Field( HL7Version.v23 , 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v231 , 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v24 , 3, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v25 , 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v251 , 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v26 , 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v27 , 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v28 , 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		[HL7Field( HL7Version.v281 , 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RPL_I02" )]
		public PROVIDER_RPL_I02[] PROVIDER { get; set; }
		
		/// <summary>
		/// The position drops from 13 in v23–v24 to 8 in v25/v251 and 9 from v26 on. The
		/// PropertyClassification order value keeps the v23 number.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "NTE", 13)]			
		[HL7Field( HL7Version.v23 , 13, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v231 , 13, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v24 , 13, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v25 , 8, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v251 , 8, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v26 , 9, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v27 , 9, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v28 , 9, HL7Repeat.True, HL7Required.False, "NTE" )]
		[HL7Field( HL7Version.v281 , 9, HL7Repeat.True, HL7Required.False, "NTE" )]
		public  NTE[] NTE { get; set; }
		
		/// <summary>
		/// The same pattern holds here: 18 in the early versions, then 9, then 10, each time one
		/// after NTE.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "DSP", 18)]			
		[HL7Field( HL7Version.v23 , 18, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v231 , 18, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v24 , 18, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v25 , 9, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v251 , 9, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v26 , 10, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v27 , 10, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v28 , 10, HL7Repeat.True, HL7Required.False, "DSP" )]
		[HL7Field( HL7Version.v281 , 10, HL7Repeat.True, HL7Required.False, "DSP" )]
		public  DSP[] DSP { get; set; }
		
		/// <summary>
		/// This is the only optional single segment after the repeating groups. Its position goes
		/// 22, 10, 11 across the version bands.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "DSC", 22)]			
		[HL7Field( HL7Version.v23 , 22, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v231 , 22, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v24 , 22, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v25 , 10, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v251 , 10, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v26 , 11, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v27 , 11, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v28 , 11, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v281 , 11, HL7Repeat.False, HL7Required.False, "DSC" )]
		public  DSC DSC { get; set; }
		
		/// <summary>
		/// No attribute exists for v23–v24, so in those versions the field has no mapped position.
		/// The parser also never reads it there.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "SFT", 2)]			
		[HL7Field( HL7Version.v25 , 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v251 , 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v26 , 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v27 , 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v28 , 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281 , 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public  SFT[] SFT { get; set; }
		
		/// <summary>
		/// This is mapped only from v26 on. It sits at position 3, between SFT and MSA.
		/// </summary>
		[ DataMember ]
		[PropertyClassification( "UAC", 3)]			
		[HL7Field( HL7Version.v26 , 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v27 , 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v28 , 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281 , 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public  UAC UAC { get; set; }
		
		/// <summary>
		/// The stack top must be the segment after MSH, since each call pops from the top in the
		/// order written. Swapping two calls would make a segment be looked for where another one
		/// sits. The version blocks are separate ifs, but the version values differ, so at most one
		/// block runs. For an unlisted version none runs, and only the Z-segment step can take
		/// data.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if( HL7Version.v23 == options.Version )
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if( HL7Version.v231 == options.Version )
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if( HL7Version.v24 == options.Version )
			{
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			// v25 and v251 read SFT before MSA but read no UAC, so for these versions the UAC
			// property stays null after parsing.
			if( HL7Version.v25 == options.Version )
			{
				// In this file, SFT and UAC are read right after MSH, at their field positions.
				SFT = PopSegmentParseAndCheckRequiredArray< SFT>( availableData, options, "SFT" );
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if( HL7Version.v251 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray< SFT>( availableData, options, "SFT" );
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			// From v26 on, UAC is read as a single segment between SFT and MSA. This matches the
			// attribute positions 2, 3 and 4.
			if( HL7Version.v26 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray< SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if( HL7Version.v27 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray< SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray< SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			if( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray< SFT>( availableData, options, "SFT" );
				UAC = PopSegmentParseAndCheckRequired<UAC>( availableData, options, "UAC" );
				MSA = PopSegmentParseAndCheckRequired<MSA>( availableData, options, "MSA" );
				PROVIDER = ProcessGroupArray<PROVIDER_RPL_I02>( availableData, options, "PROVIDER" );
				NTE = PopSegmentParseAndCheckRequiredArray< NTE>( availableData, options, "NTE" );
				DSP = PopSegmentParseAndCheckRequiredArray< DSP>( availableData, options, "DSP" );
				DSC = PopSegmentParseAndCheckRequired<DSC>( availableData, options, "DSC" );
			}

			// Segments left after DSC are handed to the Z-segment reader. An empty or null stack
			// skips that step.
			if( availableData != null && availableData.Count > 0 )
			{
				ConsumeZSegmentsFromText( availableData, options );
			}

			// The same stack object is returned, now holding whatever neither the version block
			// nor the Z-segment step consumed.
			return availableData;
		}

		/// <summary>
		/// Every instance returns the one static map rather than a copy of its own.
		/// </summary>
		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		} 

		/// <summary>
		/// The static constructor fills this map once for the type. Changes to it are seen by all
		/// RPL_I02 instances.
		/// </summary>
		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Each call builds a new array, so callers may change the result without affecting later
		/// calls.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if( HL7Version.v23 == version )
			{
				// PRD and CTD are listed although this class has no property by those names. The
				// list is a set of allowed names, not the order in which segments are parsed or
				// written.
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC"
				};
			}

			if( HL7Version.v231 == version )
			{
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC"
				};
			}

			if( HL7Version.v24 == version )
			{
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC"
				};
			}

			if( HL7Version.v25 == version )
			{
				// SFT is added at the end of the list here even though it is read right after MSH.
				// The list order therefore differs from the parse order.
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC",
					"SFT"
				};
			}

			if( HL7Version.v251 == version )
			{
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC",
					"SFT"
				};
			}

			if( HL7Version.v26 == version )
			{
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC",
					"SFT",
					"UAC"
				};
			}

			if( HL7Version.v27 == version )
			{
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC",
					"SFT",
					"UAC"
				};
			}

			if( HL7Version.v28 == version )
			{
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC",
					"SFT",
					"UAC"
				};
			}

			if( HL7Version.v281 == version )
			{
				return new String[]{
					"MSH",
					"MSA",
					"PRD",
					"CTD",
					"NTE",
					"DSP",
					"DSC",
					"SFT",
					"UAC"
				};
			}

			// An unrecognized version yields an empty array rather than null.
			return new string[]{}; 
		}

		/// <summary>
		/// This is a fixed string identifying the message structure, independent of the instance's
		/// data.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RPL_I02"; }
		}

		/// <summary>
		/// The static constructor runs once before first use of the type. It passes the shared map
		/// and this type so the map can be filled before any instance reads
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static RPL_I02()
		{
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( RPL_I02 ) );			
		}
		
		/// <summary>
		/// Segments are written in the order MSH, SFT, UAC, MSA, PROVIDER, NTE, DSP, DSC, followed
		/// by any Z segments. Null properties and empty arrays are skipped without leaving a
		/// placeholder. Unlike parsing, the writer does not check options.Version, so a v23 message
		/// holding SFT would still emit it.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Each entry is one rendered segment or group. Separators are added only at the final
			// join.
			List<string> segments = new List<string>();
			if( MSH != null ) { segments.Add( MSH.GetER7(options) ); }
			if(( SFT != null ) && (SFT.Length > 0 ))
			{
				for( int i = 0; i < SFT.Length; i++ )
				{
					segments.Add( SFT[i].GetER7( options ) );
				}
			}
			if( UAC != null ) { segments.Add( UAC.GetER7(options) ); }
			if( MSA != null ) { segments.Add( MSA.GetER7(options) ); }
			if(( PROVIDER != null ) && (PROVIDER.Length > 0 ))
			{
				for( int i = 0; i < PROVIDER.Length; i++ )
				{
					// A PROVIDER element renders as a group, so one entry may already hold several
					// segments.
					segments.Add( PROVIDER[i].GetER7( options ) );
				}
			}
			if(( NTE != null ) && (NTE.Length > 0 ))
			{
				for( int i = 0; i < NTE.Length; i++ )
				{
					segments.Add( NTE[i].GetER7( options ) );
				}
			}
			if(( DSP != null ) && (DSP.Length > 0 ))
			{
				for( int i = 0; i < DSP.Length; i++ )
				{
					segments.Add( DSP[i].GetER7( options ) );
				}
			}
			if( DSC != null ) { segments.Add( DSC.GetER7(options) ); }
			// Z segments are always appended last, after DSC.
			segments.AddRange( GetZSegmentsER7( options ) );
			// The join puts a carriage return only between entries, with none trailing. For
			// example, MSH, MSA and two NTE entries become "MSH…\rMSA…\rNTE…\rNTE…". If MSH is
			// null and no property is set, the result is the empty string unless Z segments exist.
			return String.Join("\u000D", segments.ToArray());
		}
		
	}
}
