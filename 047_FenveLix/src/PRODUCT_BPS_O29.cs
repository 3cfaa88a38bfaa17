/*
 * Maps a group of one BPX segment followed by any number of NTE segments between segment text and
 * objects. ConsumeTextSegmentsForGroup pops the BPX first and then the NTE segments from one
 * shared stack of lines. CanConsume tests whether a line can start the group, checking BPX and
 * then NTE. GetER7 writes the segments back in that order, separated by carriage returns. Required
 * flags per version sit in a static dictionary that the static constructor passes to
 * SetupStaticPropertyMap.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;


namespace FenveLix
{
	[DataContract]
	public class PRODUCT_BPS_O29 : AbstractGroup
	{

		// SETUP SEGMENT LAYOUT
		static PRODUCT_BPS_O29()
		{
			// Static field initializers run before this body, so the dictionary declared below
			// exists by now.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRODUCT_BPS_O29));
 
		}
		/// <summary>
		/// The position differs by version: 22 in v25 and v251, 23 in v26, 24 in v27 and 27 in v28
		/// and v281. It is required in each one, while NTE is optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 BPX", 22)]
[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "BPX")]
[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "BPX")]
[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "BPX")]
[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "BPX")]
[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "BPX")]
[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "BPX")]
		public BPX BPX
		{
			get;set;
		}

		[DataMember]
		[PropertyClassification("3 NTE", 3)]
[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{
			get;set;
		}

// Consuming

		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			// BPX is taken before the NTE segments because both calls draw from the same stack, so
			// the NTE read only sees the lines after it.
			this.BPX = PopSegmentParseAndCheckRequired<BPX>(availableData, options, "BPX");
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
		{
			// The prefix test ignores case, so "bpx|..." matches too.
			Boolean canConsume = availableData.StartsWith("BPX", StringComparison.OrdinalIgnoreCase);
			// BPX is marked required in every version the attributes list, so this check normally
			// decides the result, and a line starting "NTE" returns false.
			if(IsRequired("BPX", options.Version) || canConsume)
			{
				return canConsume;
			}
			// This point is reached only when BPX is optional for the version and the line does
			// not start with BPX.
			canConsume = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || canConsume)
			{
				return canConsume;
			}
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// A single static dictionary serves every PRODUCT_BPS_O29 instance.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "PRODUCT"; }
		}

		/// <summary>
		/// Get data from self and all nested properties and return it as a string
		/// </summary>
		/// <param name="options"></param>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> strings = new List<String>();
			
			if(this.BPX != null)
			{
				String BPXER7 = this.BPX.GetER7(options);
				if(!String.IsNullOrEmpty(BPXER7))
				{
					strings.Add(BPXER7);
				}
			}
			
			if(NTE != null && NTE.Length > 0)
			{
				for(int i=0;i < NTE.Length; i++)
				{
					String NTEER7 = NTE[i].GetER7(options);
					if(!String.IsNullOrEmpty(NTEER7))
					{
						strings.Add(NTEER7);
					}
				}
			}
			
			// Null or empty parts are skipped: BPX "BPX|1" and NTE texts "NTE|a" and "" give
			// "BPX|1\rNTE|a".
			return String.Join("\r", strings.ToArray());
		}
	}
}
