/*
 * Models an RSP message with trigger K15, defined for HL7 v24 only, and reads its segments from a
 * stack of lines. It writes them back joined by carriage returns. The read order MSA, ERR, QAK,
 * QPD, the repeating DSP, then DSC is also the write order after MSH, with Z segments last. A
 * static map filled once from this type backs MAP_OF_SEGMENT_TO_REQUIRED.
 */
using FenveLix;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class RSP_K15 : AbstractMessage
	{
		/// <summary>
		/// Sets MSH's type to RSP/K15 only when the base constructor has created MSH.
		/// </summary>
		public RSP_K15() : base()
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG{ MessageCode = "RSP", TriggerEvent = "K15"};
			}
		}

		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,"MSA")]
		public MSA MSA { get; set; }
		[DataMember]
		[PropertyClassification("ERR", 4)]
		[HL7Field(HL7Version.v24,4,HL7Repeat.False,HL7Required.False,"ERR")]
		public ERR ERR { get; set; }
		[DataMember]
		[PropertyClassification("QAK", 6)]
		[HL7Field(HL7Version.v24,6,HL7Repeat.False,HL7Required.True,"QAK")]
		public QAK QAK { get; set; }
		[DataMember]
		[PropertyClassification("QPD", 7)]
		[HL7Field(HL7Version.v24,7,HL7Repeat.False,HL7Required.True,"QPD")]
		public QPD QPD { get; set; }
		/// <summary>
		/// The only repeating member; it is an array of plain segments, not a group, so it is read
		/// with PopSegmentParseAndCheckRequiredArray instead of ProcessGroupArray.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSP", 10)]
		[HL7Field(HL7Version.v24,10,HL7Repeat.True,HL7Required.False,"DSP")]
		public DSP[] DSP { get; set; }
		[DataMember]
		[PropertyClassification("DSC", 14)]
		[HL7Field(HL7Version.v24,14,HL7Repeat.False,HL7Required.False,"DSC")]
		public DSC DSC { get; set; }
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Any version other than v24 fills no properties, and all lines go to the Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v24 == options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (availableData != null && availableData.Count > 0)
			{
				this.ConsumeZSegmentsFromText(availableData, options);
			}
			return availableData;
		}

		protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return RSP_K15.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// This list follows the read order exactly, unlike the RSP_K11 lists.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v24 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC"};
			else
			return new string[]{};
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RSP_K15";
			}
		}
		static RSP_K15()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K15));
		}
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> pieces = new List<string>();
			if( null != this.MSH )
			{
				pieces.Add( this.MSH.GetER7( options ) );
			}
			if( null != this.MSA )
			{
				pieces.Add( this.MSA.GetER7( options ) );
			}
			if( null != this.ERR )
			{
				pieces.Add( this.ERR.GetER7( options ) );
			}
			if( null != this.QAK )
			{
				pieces.Add( this.QAK.GetER7( options ) );
			}
			if( null != this.QPD )
			{
				pieces.Add( this.QPD.GetER7( options ) );
			}
			if( null != this.DSP )
			{
				// Example: two DSP elements add two lines between QPD and DSC.
				for (int i = 0; i < this.DSP.Length; i++) 
				{
					pieces.Add( this.DSP[i].GetER7( options ) );
				}
			}
			if( null != this.DSC )
			{
				pieces.Add( this.DSC.GetER7( options ) );
			}
			pieces.AddRange( GetZSegmentsER7( options ) );
			return string.Join( "\r", pieces.ToArray() );
		}
	}
}
