/*
 * Models an RSP message with trigger K13, defined for HL7 v24 only, and reads its segments from a
 * stack of lines. It writes them back as text joined by carriage returns. Reading and writing
 * follow the same order: MSA, ERR, QAK, QPD, the repeating ROW_DEFINITION group, then DSC, with
 * leftover lines going to Z-segment handling. A static map filled once from this type backs
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	public class RSP_K13 : AbstractMessage
	{
		/// <summary>
		/// Sets MSH's type to RSP/K13 only when the base constructor has created MSH.
		/// </summary>
		public RSP_K13() : base()
		{
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG{ MessageCode = "RSP", TriggerEvent = "K13"};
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
		/// Repeating group at position 8, between QPD at 7 and DSC at 17; one ProcessGroupArray
		/// call fills it.
		/// </summary>
		[DataMember]
		[PropertyClassification("ROW_DEFINITION", 8)]
		[HL7Field(HL7Version.v24,8,HL7Repeat.True,HL7Required.False,"ROW_DEFINITION_RSP_K13")]
		public ROW_DEFINITION_RSP_K13[] ROW_DEFINITION { get; set; }
		[DataMember]
		[PropertyClassification("DSC", 17)]
		[HL7Field(HL7Version.v24,17,HL7Repeat.False,HL7Required.False,"DSC")]
		public DSC DSC { get; set; }
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// Any version other than v24 fills no properties, so every line stays on the stack for the
		/// Z-segment step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v24 == options.Version )
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
				// Here the group is read before DSC, the reverse of the RSP_K11 branches, where
				// DSC comes first.
				ROW_DEFINITION = ProcessGroupArray<ROW_DEFINITION_RSP_K13>(availableData, options, "ROW_DEFINITION");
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
				return RSP_K13.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Names RDF and RDT rather than the group; every other version gets an empty array.
			if (HL7Version.v24 == version)
				return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "RDF", "RDT", "DSC"};
			else
			return new string[]{};
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "RSP_K13";
			}
		}
		static RSP_K13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K13));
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
			if( null != ROW_DEFINITION )
			{
				for (int i = 0; i < ROW_DEFINITION.Length; i++) 
				{
					pieces.Add( ROW_DEFINITION[i].GetER7( options ) );
				}
			}
			if( null != this.DSC )
			{
				pieces.Add( this.DSC.GetER7( options ) );
			}
			pieces.AddRange( GetZSegmentsER7( options ) );
			// Separators go only between pieces, and skipped null properties leave no empty lines
			// behind.
			return string.Join( "\r", pieces.ToArray() );
		}
	}
}
