/*
 * Converts an RRE^O01 message between ER7 text and typed properties, for HL7 version 2.3 only.
 * Parsing pops MSA, one ERR, repeated NTEs and the RESPONSE group from a stack, then passes what
 * is left to Z-segment handling. GetER7 writes the same properties back in that order, joined by
 * carriage returns. A static map built once from the class's attributes is shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class RRE_O01 : AbstractMessage
	{
		static RRE_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (RRE_O01));
		}
		
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		/// <summary>
		/// Message Acknowledgment
		/// </summary>
		[DataMember]
		[PropertyClassification( "MSA", 2 )]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		
		/// <summary>
		/// Error
		/// </summary>
		[DataMember]
		[PropertyClassification( "ERR", 4 )]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }
		
		/// <summary>
		/// Notes and Comments (for header)
		/// </summary>
		[DataMember]
		[PropertyClassification( "NTE", 8 )]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// RESPONSE_RRE_O01 Response (RRE / RRE_O01)
		/// </summary>
		[DataMember]
		[PropertyClassification( "RESPONSE", 11 )]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "RESPONSE_RRE_O01")]
		public RESPONSE_RRE_O01 RESPONSE { get; set; }
		
		/// <summary>
		/// Only options.Version 2.3 reads anything. Any other version leaves every property null,
		/// and all remaining segments go to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
            
                // Here ERR is a single segment, not an array, so at most one is taken at this
                // position.
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
            
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            
                RESPONSE = ProcessGroup<RESPONSE_RRE_O01>(availableData, options, "RESPONSE");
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
		/// Returns nine IDs for 2.3, covering both header and RESPONSE-group segments, and an empty
		/// array for every other version.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
            {
                return new string[]{"MSH","MSA","ERR","NTE","PID","ORC","RXE","RXR","RXC"};
            }
            return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RRE_O01";
			}
		}

		/// <summary>
		/// Sets the RRE/O01 message type only if MSH is already non-null when this runs.
		/// </summary>
		public RRE_O01()
		{
			if(this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG()
				{
					MessageCode = "RRE",
					TriggerEvent = "O01"
				};
			}
		}

		/// <summary>
		/// The output order is MSH, MSA, ERR, NTEs, RESPONSE, then Z segments. Null properties and
		/// empty NTE arrays add nothing. The pieces are joined with "\r" and no trailing separator.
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
