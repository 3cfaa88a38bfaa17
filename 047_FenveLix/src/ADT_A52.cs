/*
 * Models one ADT message with trigger event A52, storing each segment as a property. Attributes on
 * each property give, per version, an ordering number and whether the segment is required and may
 * repeat. The static constructor passes this type to SetupStaticPropertyMap to fill a map that all
 * instances share, and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
 * ConsumeTextSegments pops segments from a stack in an order chosen by the parser version and
 * sends any leftover lines to Z-segment handling. GetER7 writes the segments back out in one fixed
 * order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class ADT_A52 : AbstractMessage
	{
		/// <summary>
		/// Segment-to-required map shared by every ADT_A52 instance; it is created and filled once,
		/// in the static constructor.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The message type is set only if MSH is already non-null when this constructor body runs;
		/// otherwise MSH.MessageType stays unset here.
		/// </summary>
		public ADT_A52()
		{
			if ( MSH != null )
			{
				MSH.MessageType = new MSG()
				{
					MessageCode = "ADT"
					, TriggerEvent = "A52"
				};
			}
		}
		
		/// <summary>
		/// The numeric argument moves with the version, matching the pop order in
		/// ConsumeTextSegments: EVN is 2 in v24, 3 in v25 and v251 once SFT comes before it, and 4
		/// from v26 once UAC also does.
		/// </summary>
		[PropertyClassification( "EVN", 2 )]
		[DataMember]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN" )]
		public EVN EVN { get; set; }
		
		[PropertyClassification( "PID", 3 )]
		[DataMember]
		[HL7Field( HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID" )]
		public PID PID { get; set; }
		
		/// <summary>
		/// PD1 is marked not required in every listed version, yet it is still read through the
		/// same PopSegmentParseAndCheckRequired call as the required segments.
		/// </summary>
		[PropertyClassification( "PD1", 5 )]
		[DataMember]
		[HL7Field( HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1" )]
		public PD1 PD1 { get; set; }
		
		[PropertyClassification( "PV1", 7 )]
		[DataMember]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "PV1" )]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PV1" )]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PV1" )]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PV1" )]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "PV1" )]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PV1" )]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PV1" )]
		public PV1 PV1 { get; set; }
		
		[PropertyClassification( "PV2", 9 )]
		[DataMember]
		[HL7Field( HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		[HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV2" )]
		public PV2 PV2 { get; set; }
		
		/// <summary>
		/// SFT has no v24 attribute and is the only repeating segment, so it is held as an array;
		/// ConsumeTextSegments reads it only for v25 and later.
		/// </summary>
		[PropertyClassification( "SFT", 2 )]
		[DataMember]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public SFT[] SFT { get; set; }
		
		/// <summary>
		/// UAC carries attributes for v26 and later only, matching the versions whose pop sequence
		/// reads it.
		/// </summary>
		[PropertyClassification( "UAC", 3 )]
		[DataMember]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// Each version block is a separate if, so at most one block runs for a given
		/// options.Version. The calls take segments from the top of the stack, so the calls' order
		/// must match the order of the segments in the text. For a version not listed here, no
		/// segments are popped, and everything left goes to Z-segment handling.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments( Stack<string> availableData, HL7ParserOptions options )
		{
			// v24 reads neither SFT nor UAC: its sequence starts at EVN.
			if ( HL7Version.v24 == options.Version )
			{
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options, "PV2");
			}
			if ( HL7Version.v25 == options.Version )
			{
				// SFT is read as an array and popped first, as its attribute
				// positions place it before EVN.
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options, "PV2");
			}
			if ( HL7Version.v251 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options, "PV2");
			}
			// From v26 on, UAC is popped between SFT and EVN. The v26, v27, v28 and v281 blocks
			// are identical.
			if ( HL7Version.v26 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options, "PV2");
			}
			if ( HL7Version.v27 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options, "PV2");
			}
			if ( HL7Version.v28 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options, "PV2");
			}
			if ( HL7Version.v281 == options.Version )
			{
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
				UAC = PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
				EVN = PopSegmentParseAndCheckRequired<EVN>(availableData,options, "EVN");
				PID = PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
				PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData,options, "PD1");
				PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData,options, "PV1");
				PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData,options, "PV2");
			}
			
			// The null check guards the call, because availableData is used directly here. Only a
			// non-empty remainder is passed on to be read as Z segments.
			if (null != availableData && availableData.Count > 0)
			{
				// consume Z segments into this message's ZSegments
				ConsumeZSegmentsFromText(availableData, options);
			}			
			// The same stack object comes back, minus whatever segments were popped, so the caller
			// can see what this message did not take.
			return availableData;
		}
		/// <summary>
		/// The base class reads required flags per segment through this property; it returns the
		/// static map rather than a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// Lists segment names for a version with MSH first and SFT and UAC appended at the end, so
		/// the list is not in the order of the text. For example, v26 gives MSH, EVN, PID, PD1,
		/// PV1, PV2, SFT, UAC.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) 
		{
			if ( HL7Version.v24 == version )
			{
				// A new array is built on every call, so a caller that changes the result does not
				// affect later calls.
				return new string[]
				{
					"MSH"
					, "EVN"
					, "PID"
					, "PD1"
					, "PV1"
					, "PV2"
				};
			}
			else if ( HL7Version.v25 == version )
			{
				return new string[]
				{
					"MSH"
					, "EVN"
					, "PID"
					, "PD1"
					, "PV1"
					, "PV2"
					, "SFT"
				};
			}
			else if ( HL7Version.v251 == version )
			{
				return new string[]
				{
					"MSH"
					, "EVN"
					, "PID"
					, "PD1"
					, "PV1"
					, "PV2"
					, "SFT"
				};
			}
			else if ( HL7Version.v26 == version )
			{
				return new string[]
				{
					"MSH"
					, "EVN"
					, "PID"
					, "PD1"
					, "PV1"
					, "PV2"
					, "SFT"
					, "UAC"
				};
			}
			else if ( HL7Version.v27 == version )
			{
				return new string[]
				{
					"MSH"
					, "EVN"
					, "PID"
					, "PD1"
					, "PV1"
					, "PV2"
					, "SFT"
					, "UAC"
				};
			}
			else if ( HL7Version.v28 == version )
			{
				return new string[]
				{
					"MSH"
					, "EVN"
					, "PID"
					, "PD1"
					, "PV1"
					, "PV2"
					, "SFT"
					, "UAC"
				};
			}
			else if ( HL7Version.v281 == version )
			{
				return new string[]
				{
					"MSH"
					, "EVN"
					, "PID"
					, "PD1"
					, "PV1"
					, "PV2"
					, "SFT"
					, "UAC"
				};
			}
			// Any version not matched above, v23 for example, gets an empty list rather than null.
			return new string[] { };
		}
		
		public override string HL7ENTITY_TYPE_NAME { 
			get 
				{ 
					// Fixed name string that identifies this message structure.
					return "ADT_A52"; 
				}
		}
		/// <summary>
		/// Runs once, before the first use of the type, so the map exists before any instance or
		/// the MAP_OF_SEGMENT_TO_REQUIRED getter reads it.
		/// </summary>
		static ADT_A52()
		{
			// The map must be created here, because SetupStaticPropertyMap is given an existing
			// dictionary to fill.
			SEGMENT_VERSION_REQUIRED_MAP = new  Dictionary<string,bool>();
			SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof( ADT_A52) );
		}
		/// <summary>
		/// Writes MSH, SFT, UAC, EVN, PID, PD1, PV1, PV2 and then Z segments, in that order,
		/// whatever the version in the options. Segments that are null are left out rather than
		/// written empty, and required segments are not checked here.
		/// </summary>
		public override string GetER7( HL7ParserOptions options )
		{
			// Collects one ER7 string per written segment; the list's order becomes the output
			// order.
			List<string> outputSegment = new List<string>();

			// MSH is inherited from AbstractMessage and is written first when present.
			if ( null != this.MSH )
			{
				outputSegment.Add( MSH.GetER7( options ) );
			}
			
			// Each SFT element is written as its own segment, in array order; a null or empty
			// array writes nothing.
			if ( null != SFT && SFT.Length > 0 )
			{
				for ( int i = 0; i < SFT.Length; i++ )
				{
					outputSegment.Add( SFT[i].GetER7( options ) );
				}
			}
			
			// UAC comes after SFT and before EVN, which matches the v26+ pop order in
			// ConsumeTextSegments.
			if ( null != this.UAC )
			{
				outputSegment.Add( UAC.GetER7( options ) );
			}
			
			if ( null != this.EVN )
			{
				outputSegment.Add( EVN.GetER7( options ) );
			}
			
			if ( null != this.PID )
			{
				outputSegment.Add( PID.GetER7( options ) );
			}
			
			if ( null != this.PD1 )
			{
				outputSegment.Add( PD1.GetER7( options ) );
			}
			
			if ( null != this.PV1 )
			{
				outputSegment.Add( PV1.GetER7( options ) );
			}
			
			if ( null != this.PV2 )
			{
				outputSegment.Add( PV2.GetER7( options ) );
			}
			
			// Z segments always come last, after all named segments.
			outputSegment.AddRange( GetZSegmentsER7( options ) );
			// Segments are separated by "\r", with no trailing separator. For example, MSH, EVN
			// and PID give "MSH…\rEVN…\rPID…", and a message with no segments gives an empty
			// string.
			return String.Join( "\r", outputSegment.ToArray() );
		}
	}
}
