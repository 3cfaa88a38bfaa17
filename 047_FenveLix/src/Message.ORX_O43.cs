/*
 * Models the ORX^O43 message for versions v28 and v281. Each segment or group has a typed
 * property, a parser fills these properties from a stack of segment text, and a writer turns them
 * back into ER7 text. ConsumeTextSegments reads MSA, ERR, SFT, UAC, NTE and then the RESPONSE
 * groups in that fixed order, and hands whatever is left to the Z-segment path. GetER7 writes MSH
 * first and then the same properties in the same order. The static constructor builds the one
 * segment map that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
	[DataContract]
	public class ORX_O43 : AbstractMessage
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// MSH gets the ORX/O43 message type only when the base constructor has already created it;
		/// otherwise the message type is left unset.
		/// </summary>
		public ORX_O43()
			: base()
		{
				// set the message type
				if ( this.MSH != null ) {
					this.MSH.MessageType = new MSG()
					{
						MessageCode = "ORX", TriggerEvent = "O43", 
					};
				}
		}

		[DataMember]
		[PropertyClassification(@"MSA", 2)]
		[HL7Field(HL7Version.v28,2,HL7Repeat.False,HL7Required.True,@"MSA")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.False,HL7Required.True,@"MSA")]
		public MSA MSA { get; set; }

		[DataMember]
		[PropertyClassification(@"ERR", 3)]
		[HL7Field(HL7Version.v28,3,HL7Repeat.True,HL7Required.False,@"ERR")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.True,HL7Required.False,@"ERR")]
		public ERR[] ERR { get; set; }

		[DataMember]
		[PropertyClassification(@"SFT", 4)]
		[HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False,@"SFT")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.False,@"SFT")]
		public SFT[] SFT { get; set; }

		[DataMember]
		[PropertyClassification(@"UAC", 5)]
		[HL7Field(HL7Version.v28,5,HL7Repeat.False,HL7Required.False,@"UAC")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.False,HL7Required.False,@"UAC")]
		public UAC UAC { get; set; }

		[DataMember]
		[PropertyClassification(@"NTE", 6)]
		[HL7Field(HL7Version.v28,6,HL7Repeat.True,HL7Required.False,@"NTE")]
		[HL7Field(HL7Version.v281,6,HL7Repeat.True,HL7Required.False,@"NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// RESPONSE is a repeating group rather than a single segment, so ProcessGroupArray fills
		/// it with RESPONSE_ORX_O43 entries instead of a segment parser.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"RESPONSE", 7)]
		[HL7Field(HL7Version.v28,7,HL7Repeat.True,HL7Required.False,@"RESPONSE_ORX_O43")]
		[HL7Field(HL7Version.v281,7,HL7Repeat.True,HL7Required.False,@"RESPONSE_ORX_O43")]
		public RESPONSE_ORX_O43[] RESPONSE { get; set; }
		
		/// <summary>
		/// Every call takes from the same stack, so the sequence MSA, ERR, SFT, UAC, NTE, RESPONSE
		/// must match the order the segments arrive in. The version checks are separate ifs, but a
		/// version matches at most one of them. For any version other than v28 or v281, no property
		/// is assigned and everything left goes to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if ( HL7Version.v28 == options.Version ) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORX_O43>(availableData, options, "RESPONSE");
			}
			if ( HL7Version.v281 == options.Version ) {
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				RESPONSE = this.ProcessGroupArray<RESPONSE_ORX_O43>(availableData, options, "RESPONSE");
			}
			// A null or empty stack skips the Z-segment step, and the same stack object is
			// returned either way so the caller can see what remains.
			if ( availableData != null && availableData.Count > 0 )
			{
				//	Anything that's left is going to be Z segments
				ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// The lists for v28 and v281 are identical. They include names such as PID, ORC and CTI
		/// that no property of this class holds directly. Any other version returns an empty array,
		/// not null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( HL7Version.v28 == version ) {
				return new string[] {"MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "PID", "PRT", "ARV", "ORC", "TXA", "CTI" };
			} else if ( HL7Version.v281 == version ) {
				return new string[] {"MSH", "MSA", "ERR", "SFT", "UAC", "NTE", "PID", "PRT", "ARV", "ORC", "TXA", "CTI" };
			} else 
				return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME 
		{
			get { return "ORX_O43"; }
		}

		/// <summary>
		/// Runs once for the type before first use, so the dictionary returned by
		/// MAP_OF_SEGMENT_TO_REQUIRED is built a single time and shared by all instances.
		/// </summary>
		static ORX_O43()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORX_O43));
		}

		/// <summary>
		/// Null single segments and null or empty arrays are skipped. For example, a message
		/// holding only MSH and MSA yields "MSH...\rMSA..." with no trailing separator; any Z
		/// segments are appended after RESPONSE.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();
			if ( this.MSH != null ) {
				lines.Add(this.MSH.GetER7(options));
			}

			if ( this.MSA != null ) {
				lines.Add(this.MSA.GetER7(options));
			}

			if ( this.ERR != null && this.ERR.Length > 0 ) {
				for (int i = 0; i < this.ERR.Length; i++) {
					lines.Add(this.ERR[i].GetER7(options));
				}
			}

			if ( this.SFT != null && this.SFT.Length > 0 ) {
				for (int i = 0; i < this.SFT.Length; i++) {
					lines.Add(this.SFT[i].GetER7(options));
				}
			}

			if ( this.UAC != null ) {
				lines.Add(this.UAC.GetER7(options));
			}

			if ( this.NTE != null && this.NTE.Length > 0 ) {
				for (int i = 0; i < this.NTE.Length; i++) {
					lines.Add(this.NTE[i].GetER7(options));
				}
			}

			if ( RESPONSE != null && RESPONSE.Length > 0 ) {
				for (int i = 0; i < RESPONSE.Length; i++) {
					lines.Add(RESPONSE[i].GetER7(options));
				}
			}


			lines.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", lines.ToArray());
		}
	}
}
