/*
 * Models the OSM^R26 message for versions v27, v28 and v281. A parser fills SFT, UAC and the
 * repeating SHIPMENT group from a stack of segment text, and a writer emits them back as ER7. Both
 * directions use the same order: MSH first, then SFT, UAC and SHIPMENT, then any Z segments. A
 * static constructor builds the segment map that every instance shares through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	public class OSM_R26 : AbstractMessage
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The OSM/R26 message type is written into MSH only when the base constructor produced an
		/// MSH.
		/// </summary>
		public OSM_R26()
			: base()
		{
				// set the message type
				if ( this.MSH != null ) {
					this.MSH.MessageType = new MSG()
					{
						MessageCode = "OSM", TriggerEvent = "R26", 
					};
				}
		}

		[DataMember]
		[PropertyClassification(@"SFT", 2)]
		[HL7Field(HL7Version.v27,2,HL7Repeat.True,HL7Required.False,@"SFT")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.True,HL7Required.False,@"SFT")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.True,HL7Required.False,@"SFT")]
		public SFT[] SFT { get; set; }

		[DataMember]
		[PropertyClassification(@"UAC", 3)]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,@"UAC")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,@"UAC")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,@"UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// The attributes mark SHIPMENT as required in v27 and v281 but optional in v28.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"SHIPMENT", 4)]
		[HL7Field(HL7Version.v27,4,HL7Repeat.True,HL7Required.True,@"SHIPMENT_OSM_R26")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False,@"SHIPMENT_OSM_R26")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.True,@"SHIPMENT_OSM_R26")]
		public SHIPMENT_OSM_R26[] SHIPMENT { get; set; }
		
		/// <summary>
		/// The three version blocks are identical and at most one of them runs. Because the calls
		/// share one stack, SFT, UAC and SHIPMENT must stay in that order. With a version outside
		/// these three, nothing is assigned and all remaining entries go to
		/// ConsumeZSegmentsFromText.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if ( HL7Version.v27 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SHIPMENT = this.ProcessGroupArray<SHIPMENT_OSM_R26>(availableData, options, "SHIPMENT");
			}
			if ( HL7Version.v28 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SHIPMENT = this.ProcessGroupArray<SHIPMENT_OSM_R26>(availableData, options, "SHIPMENT");
			}
			if ( HL7Version.v281 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				SHIPMENT = this.ProcessGroupArray<SHIPMENT_OSM_R26>(availableData, options, "SHIPMENT");
			}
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
		/// Every supported version gets the same twelve names, several of which, such as SHP, SPM
		/// and PID, are not properties of this class. Unsupported versions get an empty array.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if ( HL7Version.v27 == version ) {
				return new string[] {"MSH", "SFT", "UAC", "SHP", "PRT", "OBX", "PAC", "SPM", "SAC", "PID", "NK1", "PV1" };
			} else if ( HL7Version.v28 == version ) {
				return new string[] {"MSH", "SFT", "UAC", "SHP", "PRT", "OBX", "PAC", "SPM", "SAC", "PID", "NK1", "PV1" };
			} else if ( HL7Version.v281 == version ) {
				return new string[] {"MSH", "SFT", "UAC", "SHP", "PRT", "OBX", "PAC", "SPM", "SAC", "PID", "NK1", "PV1" };
			} else 
				return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME 
		{
			get { return "OSM_R26"; }
		}

		static OSM_R26()
		{
			// The dictionary is created empty and then filled from the type, once for the whole
			// class.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OSM_R26));
		}

		/// <summary>
		/// Example: with MSH, one SFT, no UAC and two SHIPMENT entries, the result is four pieces
		/// joined with "\r", followed by any Z segments, with no trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> lines = new List<string>();
			if ( this.MSH != null ) {
				lines.Add(this.MSH.GetER7(options));
			}

			if ( this.SFT != null && this.SFT.Length > 0 ) {
				for (int i = 0; i < this.SFT.Length; i++) {
					lines.Add(this.SFT[i].GetER7(options));
				}
			}

			if ( this.UAC != null ) {
				lines.Add(this.UAC.GetER7(options));
			}

			if ( SHIPMENT != null && SHIPMENT.Length > 0 ) {
				for (int i = 0; i < SHIPMENT.Length; i++) {
					lines.Add(SHIPMENT[i].GetER7(options));
				}
			}


			lines.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", lines.ToArray());
		}
	}
}
