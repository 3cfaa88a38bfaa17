/*
 * Converts an RRE^O02 message between ER7 text and typed properties, for HL7 version 2.3.1 only.
 * Its layout matches RRE_O01: MSA, one optional ERR, repeated NTEs and a RESPONSE group, followed
 * by Z segments. Parsing consumes these from a stack in that order, and GetER7 writes them back in
 * the same order. The static constructor builds a segment map once for the whole type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class RRE_O02 : AbstractMessage
	{
		static RRE_O02()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (RRE_O02));
		}
		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification( "MSA", 2 )]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		
		/// <summary>
		/// Error
		/// </summary>
		[DataMember]
		[PropertyClassification( "ERR", 4 )]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }
		
		/// <summary>
		/// Notes and Comments (for header)
		/// </summary>
		[DataMember]
		[PropertyClassification( "NTE", 8 )]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// RESPONSE_RRE_O02 Response (RRE / RRE_O02)
		/// </summary>
		[DataMember]
		[PropertyClassification( "RESPONSE", 11 )]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRE_O02")]
		public RESPONSE_RRE_O02 RESPONSE { get; set; }
		
		/// <summary>
		/// Segments are read only when options.Version is 2.3.1, so a 2.3 message parsed with this
		/// class fills no properties. Whatever is left on the stack is passed to Z-segment handling
		/// and then returned.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v231 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                // ERR is popped as a single segment, matching its HL7Repeat.False attribute.
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                RESPONSE = ProcessGroup<RESPONSE_RRE_O02>(availableData, options, "RESPONSE");
            }

            // consume Z segments at end of mesasge, in case the Z segments are not part of any groups specified above.
            if(availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

			return availableData;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		
		/// <summary>
		/// Returns nine IDs for 2.3.1, including the RESPONSE group's PID, ORC, RXE, RXR and RXC,
		/// and an empty array for any other version.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v231 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXE","RXR","RXC"};
            }
            return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RRE_O02";
			}
		}

		/// <summary>
		/// Assigns message code RRE and trigger O02 only when MSH already exists at construction
		/// time.
		/// </summary>
		public RRE_O02()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG()
				{
					MessageCode = "RRE",
					TriggerEvent = "O02"
				};
			}
		}

		/// <summary>
		/// Null segments and empty NTE arrays are skipped. Z segments follow RESPONSE, and
		/// everything is joined with "\r" with no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
            List<string> stringBuilder = new List<string>();
			if(this.MSH != null)
			{
				stringBuilder.Add(this.MSH.GetER7(options));
			}
			if(this.MSA != null)
			{
				stringBuilder.Add(this.MSA.GetER7(options));
			}
			if(this.ERR != null)
			{
				stringBuilder.Add(this.ERR.GetER7(options));
			}
			if(this.NTE != null && this.NTE.Length != 0)
			{
				for(int i = 0; i < this.NTE.Length; i++)
				{
					stringBuilder.Add(this.NTE[i].GetER7(options));
				}
			}
			if(this.RESPONSE != null)
			{
				stringBuilder.Add(this.RESPONSE.GetER7(options));
			}

            stringBuilder.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", stringBuilder.ToArray());
        }
	}
}
