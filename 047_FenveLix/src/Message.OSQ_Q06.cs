/*
 * Models the OSQ^Q06 query message across versions v23 to v26, where the segment set grows by
 * version. Versions v23 to v24 carry QRD, QRF and DSC; v25 and v251 add repeating SFT ahead of
 * them, and v26 also adds UAC. ConsumeTextSegments fills the properties from a stack of segment
 * text in the order each version uses, and GetER7 writes them back in that same order after MSH.
 * The static constructor builds the one segment map that all instances share.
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
	public class OSQ_Q06 : AbstractMessage
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Sets the MSH message type to OSQ/Q06 only when the base constructor has already created
		/// MSH.
		/// </summary>
		public OSQ_Q06()
			: base()
		{
				// set the message type
				if ( this.MSH != null ) {
					this.MSH.MessageType = new MSG()
					{
						MessageCode = "OSQ", TriggerEvent = "Q06", 
					};
				}
		}

		/// <summary>
		/// The field position shifts with the version (2 up to v24, 3 in v25 and v251, 4 in v26)
		/// because SFT, and in v26 UAC, come ahead of QRD.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"QRD", 2)]
		[HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True,@"QRD")]
		[HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True,@"QRD")]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,@"QRD")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.True,@"QRD")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.True,@"QRD")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True,@"QRD")]
		public QRD QRD { get; set; }

		/// <summary>
		/// QRF keeps position 4 through v251 and moves to 5 in v26.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"QRF", 4)]
		[HL7Field(HL7Version.v23,4,HL7Repeat.False,HL7Required.False,@"QRF")]
		[HL7Field(HL7Version.v231,4,HL7Repeat.False,HL7Required.False,@"QRF")]
		[HL7Field(HL7Version.v24,4,HL7Repeat.False,HL7Required.False,@"QRF")]
		[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.False,@"QRF")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.False,@"QRF")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.False,@"QRF")]
		public QRF QRF { get; set; }

		/// <summary>
		/// DSC sits at position 7 up to v24, then moves to 5 in v25 and v251 and to 6 in v26.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"DSC", 7)]
		[HL7Field(HL7Version.v23,7,HL7Repeat.False,HL7Required.False,@"DSC")]
		[HL7Field(HL7Version.v231,7,HL7Repeat.False,HL7Required.False,@"DSC")]
		[HL7Field(HL7Version.v24,7,HL7Repeat.False,HL7Required.False,@"DSC")]
		[HL7Field(HL7Version.v25,5,HL7Repeat.False,HL7Required.False,@"DSC")]
		[HL7Field(HL7Version.v251,5,HL7Repeat.False,HL7Required.False,@"DSC")]
		[HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.False,@"DSC")]
		public DSC DSC { get; set; }

		/// <summary>
		/// The attributes place SFT before QRD from v25 on, and ConsumeTextSegments pops it there.
		/// The pop order decides what is actually read from the text.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"SFT", 2)]
		[HL7Field(HL7Version.v25,2,HL7Repeat.True,HL7Required.False,@"SFT")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.True,HL7Required.False,@"SFT")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.True,HL7Required.False,@"SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// UAC is declared only for v26. Under any other version it stays null after parsing, and
		/// GetER7 then skips it.
		/// </summary>
		[DataMember]
		[PropertyClassification(@"UAC", 3)]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,@"UAC")]
		public UAC UAC { get; set; }
		
		/// <summary>
		/// A version matches at most one of these blocks, and for a version not listed here, no
		/// property is assigned. For example, for v24 with a stack holding QRD, QRF, DSC and then a
		/// Z segment, the three calls take QRD, QRF and DSC in turn, and the Z segment is left for
		/// the final step.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if ( HL7Version.v23 == options.Version ) {
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if ( HL7Version.v231 == options.Version ) {
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if ( HL7Version.v24 == options.Version ) {
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// v25 and v251 add SFT before QRD, and v26 also adds UAC after it. Earlier versions
			// never fill these properties.
			if ( HL7Version.v25 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if ( HL7Version.v251 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if ( HL7Version.v26 == options.Version ) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Only a non-null, non-empty stack reaches ConsumeZSegmentsFromText; the stack itself
			// is returned either way.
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
		/// This list holds the segment names each version allows.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// This order is not the parse order: SFT and UAC come last here although they are read
			// before QRD. Unlisted versions get an empty array rather than null.
			if ( HL7Version.v23 == version ) {
				return new string[] {"MSH", "QRD", "QRF", "DSC" };
			} else if ( HL7Version.v231 == version ) {
				return new string[] {"MSH", "QRD", "QRF", "DSC" };
			} else if ( HL7Version.v24 == version ) {
				return new string[] {"MSH", "QRD", "QRF", "DSC" };
			} else if ( HL7Version.v25 == version ) {
				return new string[] {"MSH", "QRD", "QRF", "DSC", "SFT" };
			} else if ( HL7Version.v251 == version ) {
				return new string[] {"MSH", "QRD", "QRF", "DSC", "SFT" };
			} else if ( HL7Version.v26 == version ) {
				return new string[] {"MSH", "QRD", "QRF", "DSC", "SFT", "UAC" };
			} else 
				return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME 
		{
			get { return "OSQ_Q06"; }
		}

		/// <summary>
		/// Runs once for the type, so SEGMENT_VERSION_REQUIRED_MAP is filled before any instance
		/// reads it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static OSQ_Q06()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OSQ_Q06));
		}

		/// <summary>
		/// Output follows the parse order (SFT, then UAC, then QRD, QRF, DSC), so text written here
		/// parses back the same way for the same version.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Example: MSH, two SFT, a QRD and a DSC with QRF null give five lines,
			// "MSH...\rSFT...\rSFT...\rQRD...\rDSC...", followed by any Z segments.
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

			if ( this.QRD != null ) {
				lines.Add(this.QRD.GetER7(options));
			}

			if ( this.QRF != null ) {
				lines.Add(this.QRF.GetER7(options));
			}

			if ( this.DSC != null ) {
				lines.Add(this.DSC.GetER7(options));
			}


			// Z segments always come last, after DSC, whichever version the message uses.
			lines.AddRange(GetZSegmentsER7(options));
			return string.Join("\r", lines.ToArray());
		}
	}
}
