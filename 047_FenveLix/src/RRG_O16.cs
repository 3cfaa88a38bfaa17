/*
 * Represents an RRG^O16 HL7 message: a message acknowledgment with optional errors, software,
 * credential and note segments, followed by RESPONSE groups. Parsing goes through
 * ConsumeTextSegments, which takes segment strings from a stack in the order set for the parser's
 * HL7 version. Any segments left over are handed to the custom-segment handler. GetER7 does the
 * reverse and joins the segments it holds into one carriage-return-separated string. A static map
 * built once from this type is shared by all instances and answers the base class's question of
 * which segments are required.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
	
namespace FenveLix
{
	[DataContract()]
	public class RRG_O16 : AbstractMessage 
	{
		/// <summary>
		/// Labels the header with message code RRG and trigger event O16, but only when MSH is
		/// already non-null once the base constructor has run. Otherwise the message type is left
		/// as it is.
		/// </summary>
		public RRG_O16()
		{
			
						
			// This guard keeps the constructor from throwing when MSH has not been created.
			if(this.MSH != null)
			{
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "RRG",
					TriggerEvent = "O16"
				};
			}	
		}
		#region Properties
		/// <summary>
		/// MSA - MESSAGE ACKNOWLEDGMENT
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("MSA", 2)]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v25,2,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.False,HL7Required.True,"MSA")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.False,HL7Required.True,"MSA")]
		public FenveLix.MSA MSA { get; set ;}
		
		/// <summary>
		/// ERR - ERROR
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("ERR", 4)]
		[HL7Field(HL7Version.v24,4,HL7Repeat.False,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.True,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.True,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v26,3,HL7Repeat.True,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.True,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.True,HL7Required.False,"ERR")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.True,HL7Required.False,"ERR")]
		public FenveLix.ERR[] ERR { get; set ;}
		/// <summary>
		/// NTE - NOTES AND COMMENTS
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("NTE", 8)]
		[HL7Field(HL7Version.v24,8,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v25,5,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v251,5,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v26,6,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v27,6,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v28,6,HL7Repeat.True,HL7Required.False,"NTE")]
		[HL7Field(HL7Version.v281,6,HL7Repeat.True,HL7Required.False,"NTE")]
		public FenveLix.NTE[] NTE { get; set ;}
		/// <summary>
		/// Holds the RESPONSE groups, and each group carries its own segments. Its attribute
		/// position differs by version: 11 in v24, 6 in v25 and v251, and 7 from v26 on.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("RESPONSE", 11)]
		[HL7Field(HL7Version.v24,11,HL7Repeat.False,HL7Required.False,"RESPONSE_RRG_O16")]
		[HL7Field(HL7Version.v25,6,HL7Repeat.True,HL7Required.False,"RESPONSE_RRG_O16")]
		[HL7Field(HL7Version.v251,6,HL7Repeat.False,HL7Required.False,"RESPONSE_RRG_O16")]
		[HL7Field(HL7Version.v26,7,HL7Repeat.True,HL7Required.False,"RESPONSE_RRG_O16")]
		[HL7Field(HL7Version.v27,7,HL7Repeat.False,HL7Required.False,"RESPONSE_RRG_O16")]
		[HL7Field(HL7Version.v28,7,HL7Repeat.False,HL7Required.False,"RESPONSE_RRG_O16")]
		[HL7Field(HL7Version.v281,7,HL7Repeat.False,HL7Required.False,"RESPONSE_RRG_O16")]
		public RESPONSE_RRG_O16[] RESPONSE { get;  set ;}
		/// <summary>
		/// SFT - SOFTWARE SEGMENT
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("SFT", 4)]
		[HL7Field(HL7Version.v25,4,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False,"SFT")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.False,"SFT")]
		public FenveLix.SFT[] SFT { get; set ;}
		/// <summary>
		/// UAC - USER AUTHENTICATION CREDENTIAL
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("UAC", 5)]
		[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.False,HL7Required.False,"UAC")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.False,HL7Required.False,"UAC")]
		public FenveLix.UAC UAC { get; set ;}
		#endregion //Properties
		#region Methods
		

		/// <summary>
		/// Fills the properties from the front of the stack and returns that same stack. Each call
		/// takes the segments it matches, so the order of the calls must follow the message
		/// structure for that version. If a call is moved, a segment may be read into the wrong
		/// property or left for the custom-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v24 has no SFT or UAC, so only MSA, ERR, NTE and the RESPONSE groups are read.
			if( HL7Version.v24  ==  options.Version )
			{
				// MSA is the only segment here read through the required single-segment call in
				// every version block.
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA" );
				this.ERR = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR" );
				this.NTE = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE" );
				// RESPONSE is read last in every version because its groups come after all the
				// top-level segments.
				RESPONSE = this.ProcessGroupArray<RESPONSE_RRG_O16>(availableData, options, "RESPONSE" );
			}
			// v25 adds SFT between ERR and NTE. The v251 block below runs the same sequence.
			if( HL7Version.v25  ==  options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA" );
				this.ERR = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR" );
				this.SFT = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT" );
				this.NTE = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE" );
				RESPONSE = this.ProcessGroupArray<RESPONSE_RRG_O16>(availableData, options, "RESPONSE" );
			}
			if( HL7Version.v251  ==  options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA" );
				this.ERR = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR" );
				this.SFT = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT" );
				this.NTE = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE" );
				RESPONSE = this.ProcessGroupArray<RESPONSE_RRG_O16>(availableData, options, "RESPONSE" );
			}
			// From v26 on, UAC is read after SFT and before NTE. The v27, v28 and v281 blocks
			// below repeat this sequence unchanged.
			if( HL7Version.v26  ==  options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA" );
				this.ERR = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR" );
				this.SFT = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC" );
				this.NTE = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE" );
				RESPONSE = this.ProcessGroupArray<RESPONSE_RRG_O16>(availableData, options, "RESPONSE" );
			}
			if( HL7Version.v27  ==  options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA" );
				this.ERR = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR" );
				this.SFT = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC" );
				this.NTE = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE" );
				RESPONSE = this.ProcessGroupArray<RESPONSE_RRG_O16>(availableData, options, "RESPONSE" );
			}
			if( HL7Version.v28  ==  options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA" );
				this.ERR = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR" );
				this.SFT = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC" );
				this.NTE = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE" );
				RESPONSE = this.ProcessGroupArray<RESPONSE_RRG_O16>(availableData, options, "RESPONSE" );
			}
			if( HL7Version.v281  ==  options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA" );
				this.ERR = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.ERR>(availableData, options, "ERR" );
				this.SFT = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT" );
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC" );
				this.NTE = 	this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE" );
				RESPONSE = this.ProcessGroupArray<RESPONSE_RRG_O16>(availableData, options, "RESPONSE" );
			}
			// If options.Version matches none of the blocks above, nothing has been taken yet. In
			// that case the whole remaining stack goes through this step.
			if (availableData != null && availableData.Count > 0)
			{	//if these are not null, we still have segments and we don't know this version yet
				//we should be able to handle things we don't expect (e.g. z segments)
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the stack it passed in, with whatever the steps above did not
			// take.
			return availableData;
		}
			
		/// <summary>
		/// Filled once by the static constructor and shared by every RRG_O16 instance. It is never
		/// rebuilt per message.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Gives the base class the shared static map, not a per-instance copy.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{ 
			get {return SEGMENT_VERSION_REQUIRED_MAP;} 
		}

		/// <summary>
		/// Returns every segment name that can appear in this message for the given version. This
		/// includes PID, ORC, RXG, RXR and RXC, which this class does not hold as properties. For
		/// example, v26 gives 11 names, ending in SFT and UAC, while v24 gives 9. Any version not
		/// listed gets an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if( HL7Version.v24  ==  version )
				return new string[]{"MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC"};
			else
			if( HL7Version.v25  ==  version )
				return new string[]{"MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC", "SFT"};
			else
			if( HL7Version.v251  ==  version )
				return new string[]{"MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC", "SFT"};
			else
			if( HL7Version.v26  ==  version )
				return new string[]{"MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC", "SFT", "UAC"};
			else
			if( HL7Version.v27  ==  version )
				return new string[]{"MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC", "SFT", "UAC"};
			else
			if( HL7Version.v28  ==  version )
				return new string[]{"MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC", "SFT", "UAC"};
			else
			if( HL7Version.v281  ==  version )
				return new string[]{"MSH", "MSA", "ERR", "NTE", "PID", "ORC", "RXG", "RXR", "RXC", "SFT", "UAC"};
		else return new string[0];
		}

		/// <summary>
		/// A fixed name that identifies this message structure, independent of the MSH contents.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get{ return "RRG_O16";}
		}

		
		/// <summary>
		/// Runs once before this type is first used, so the map is ready before any instance reads
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static RRG_O16() 
		{
		   SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();    
		   // The map is built from typeof(RRG_O16), so its contents come from this class's
		   // declared members.
		   SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RRG_O16));
		}

		#region ER7
		/// <summary>
		/// Segments are written in this order: MSH, MSA, ERR, SFT, UAC, NTE, RESPONSE, and then
		/// custom segments. A null member or an empty array adds nothing to the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects the encoded segments in order, and they are joined only at the end.
			List<string> segmentsEr7 = new List<string>();
						
			if(this.MSH != null)
			{
				segmentsEr7.Add(this.MSH.GetER7(options));
			}
			if(this.MSA != null)
			{
				segmentsEr7.Add(this.MSA.GetER7(options));
			}
			// Every array element has GetER7 called on it directly, so each element must be
			// non-null.
			if(this.ERR != null && this.ERR.Length > 0)
			{
				for(int k=0; k < ERR.Length; k++)
				{
					segmentsEr7.Add(ERR[k].GetER7(options));
				}
			}
			// SFT and UAC are written whenever they are set, whatever options.Version says. A v24
			// message that has them set will still contain them.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int k=0; k < SFT.Length; k++)
				{
					segmentsEr7.Add(SFT[k].GetER7(options));
				}
			}
			// UAC comes before NTE here, the same place the v26 and later parse steps read it.
			// This lets a parsed message be written back in the same order.
			if(this.UAC != null)
			{
				segmentsEr7.Add(this.UAC.GetER7(options));
			}
			if(this.NTE != null && this.NTE.Length > 0)
			{
				for(int k=0; k < NTE.Length; k++)
				{
					segmentsEr7.Add(NTE[k].GetER7(options));
				}
			}
			// Each RESPONSE group adds one string, which is that group's own ER7 and may hold
			// several segments.
			if(this.RESPONSE != null && this.RESPONSE.Length > 0)
			{
				for(int k=0; k < RESPONSE.Length; k++)
				{
					segmentsEr7.Add(RESPONSE[k].GetER7(options));
				}
			}
			// Custom segments always come last, after the RESPONSE groups.
			segmentsEr7.AddRange(this.GetZSegmentsER7(options));
			// Joins with carriage returns and adds no trailing separator. For example, MSH, MSA
			// and two ERR segments give "MSH…\rMSA…\rERR…\rERR…".
			return string.Join("\r", segmentsEr7.ToArray());
		}
		#endregion //ER7
		#endregion //Methods
	}
}
