/*
 * Models a UDM message with trigger Q05 that is read from and written to ER7 text through the
 * AbstractMessage hooks. ConsumeTextSegments runs one fixed read sequence for the configured
 * version, with each read taking its turn on a single shared stack. From v2.5, SFT is read before
 * URD, URS, DSP and DSC, and from v2.6 UAC is read as well. Leftover text goes to the Z-segment
 * reader. GetER7 writes the properties in one order for all versions. A static per-type map, set
 * up once, reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion
 * reports the allowed names per version.
 */
using WelriFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class UDM_Q05 : AbstractMessage
	{
	
		#region protected fields.
		/// <summary>
		/// One dictionary shared by all UDM_Q05 instances. It is created and filled in the static
		/// constructor and exposed only through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		#endregion

		/// <summary>
		/// The base constructor has already run when this body starts, so MSH is whatever it set
		/// up. If it is null, no message type is stamped here.
		/// </summary>
		public UDM_Q05()
		{
			
			// initialize the MSH segment.   This can be overridden later.
			if(this.MSH != null)
			{
				this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "UDM", TriggerEvent = "Q05" };
			}
		}
		/// <summary>
		/// URD is declared and required in every version from v2.3 to v2.8.1. In each block it is
		/// the first read after any SFT and UAC reads.
		/// </summary>
		[DataMember]
		[PropertyClassification("URD", 2)]
		[HL7Field( HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "URD" )]
		[HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "URD" )]
		public FenveLix.URD URD { get; set; }
		/// <summary>
		/// URS is single and optional in every version. It is read directly after URD in each
		/// block.
		/// </summary>
		[DataMember]
		[PropertyClassification("URS", 4)]
		[HL7Field( HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "URS" )]
		[HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "URS" )]
		public FenveLix.URS URS { get; set; }
		/// <summary>
		/// DSP is the one repeating required segment here. Because it repeats, every block reads it
		/// with the array variant, which collects its items into one array.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSP", 7)]
		[HL7Field( HL7Version.v23, 7, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v25, 5, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v251, 5, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v26, 6, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "DSP" )]
		[HL7Field( HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "DSP" )]
		public FenveLix.DSP[] DSP { get; set; }
		/// <summary>
		/// DSC is single and optional. It is the last named read in every block, so only text left
		/// after it reaches the Z-segment pass.
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC", 10)]
		[HL7Field( HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DSC" )]
		[HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DSC" )]
		public FenveLix.DSC DSC { get; set; }
		/// <summary>
		/// SFT is declared from v2.5 on. In the text reading order it is taken right after the
		/// header.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		[HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
		public FenveLix.SFT[] SFT { get; set; }
		/// <summary>
		/// UAC is declared only from v2.6 on. The v2.3 to v2.5.1 blocks never read it, so for those
		/// versions it keeps any value set directly.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field( HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		[HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
		public FenveLix.UAC UAC { get; set; }

		/// <summary>
		/// Returns the same stack object it was given. With v2.6, the reads run SFT, UAC, URD, URS,
		/// DSP, DSC. With v2.3, they run only URD, URS, DSP, DSC.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
					
			// These are separate if statements, but options.Version holds a single value, so at
			// most one block runs. A version outside v2.3 to v2.8.1 reads no named segment and
			// goes straight to the Z-segment check.
			if (HL7Version.v23 == options.Version)
			{
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				// Moving this read before URS or after DSC would hand DSP text meant for another
				// property, because all reads share the stack.
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			// v2.3.1 repeats the v2.3 sequence exactly.
			if (HL7Version.v231 == options.Version)
			{
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			// v2.4 also uses the four-read sequence with no SFT or UAC.
			if (HL7Version.v24 == options.Version)
			{
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v25 == options.Version)
			{
				// From v2.5 on, SFT is read first, right after the header.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			// v2.5.1 uses the same SFT-first sequence as v2.5.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				// UAC is added from v2.6 on and is read right after SFT.
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			// v2.7 has the same six-read sequence as v2.6.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			// v2.8 keeps the v2.6 sequence unchanged, with UAC still read right after SFT.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			// v2.8.1 repeats the v2.8 sequence.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
				this.URD = this.PopSegmentParseAndCheckRequired<FenveLix.URD>(availableData, options, "URD");
				this.URS = this.PopSegmentParseAndCheckRequired<FenveLix.URS>(availableData, options, "URS");
				this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
				this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
			}

			// Only text still on the stack after the named reads reaches the Z-segment reader. A
			// null stack skips it.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
							
			return availableData;
		}


		/// <summary>
		/// Hands the base class the shared static dictionary rather than a per-instance copy.
		/// </summary>
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; } 
		}	
		
		/*
		 * This defines the segment list for a given version. 
		 */
		public override string[] GetSegmentListForVersion(FenveLix.HL7Version version)
		{

			// This per-version list holds the segment names the version allows.
			if (FenveLix.HL7Version.v23 == version)
			{
				// v2.3 through v2.4 list five names, v2.5 and v2.5.1 add SFT, and v2.6 onward also
				// add UAC. The added names sit at the end of the list, although SFT and UAC are
				// read first.
				return new string[] { "MSH","URD","URS","DSP","DSC" };
			}
				
			else if (FenveLix.HL7Version.v231 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC" };
			}
				
			else if (FenveLix.HL7Version.v24 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC" };
			}
				
			else if (FenveLix.HL7Version.v25 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC","SFT" };
			}
				
			else if (FenveLix.HL7Version.v251 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC","SFT" };
			}
				
			else if (FenveLix.HL7Version.v26 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC","SFT","UAC" };
			}
				
			else if (FenveLix.HL7Version.v27 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC","SFT","UAC" };
			}
				
			else if (FenveLix.HL7Version.v28 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC","SFT","UAC" };
			}
				
			else if (FenveLix.HL7Version.v281 == version)
			{
				return new string[] { "MSH","URD","URS","DSP","DSC","SFT","UAC" };
			}
				
			// Any version not listed, including v2.2 or older, gets a new empty array rather than
			// null.
			return new string[0];
		}
	
		

		public override string HL7ENTITY_TYPE_NAME { get { return "UDM_Q05"; } }


		/// <summary>
		/// Runs once, before the first use of UDM_Q05, so the map is ready before any instance
		/// reads it.
		/// </summary>
		static UDM_Q05(){  
			// Message-Segment Required. 
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(UDM_Q05));
		}

		/// <summary>
		/// Writes segments in one order for every version: MSH, SFT items, UAC, URD, URS, DSP
		/// items, DSC, then Z segments. Null members and empty arrays are skipped.
		/// </summary>
		public override string GetER7(WelriFen.HL7ParserOptions options)
		{
			List<string> segmentBuilder = new List<string>();
			if (this.MSH != null)
			{
				segmentBuilder.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					// SFT items are not null-checked. Every item must be non-null, or its GetER7
					// call throws a NullReferenceException.
					segmentBuilder.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null)
			{
				segmentBuilder.Add(this.UAC.GetER7(options));
			}
			if (this.URD != null)
			{
				segmentBuilder.Add(this.URD.GetER7(options));
			}
			if (this.URS != null)
			{
				segmentBuilder.Add(this.URS.GetER7(options));
			}
			if (this.DSP != null && this.DSP.Length > 0)
			{
				for(int i = 0; i < this.DSP.Length; i++)
				{
					// Each DSP item adds its own line, so three DSP items give three lines between
					// URS and DSC.
					segmentBuilder.Add(this.DSP[i].GetER7(options));
				}
			}
			if (this.DSC != null)
			{
				segmentBuilder.Add(this.DSC.GetER7(options));
			}
			// Append any Z segments last. 
			segmentBuilder.AddRange(this.GetZSegmentsER7(options));
			// Lines are joined with a carriage return and none is added at the end. MSH, URD and
			// one DSP, with no Z segments, give three lines separated by two carriage returns.
			return string.Join("\r", segmentBuilder.ToArray());

		}		
	}
		
}
