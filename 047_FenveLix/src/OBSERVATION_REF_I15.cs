/*
 * Holds an observation group for HL7 v23 messages: a single OBX segment plus zero or more NTE
 * segments. CanConsume reports whether a text line can begin the group.
 * ConsumeTextSegmentsForGroup removes OBX and then the NTE lines from the shared stack. GetER7
 * emits them back in that order, one segment per carriage-return-separated line.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties;
	using System.Runtime.Serialization;

	[DataContract]
	public class OBSERVATION_REF_I15 : AbstractGroup
	{
		/// <summary>
		/// Static, so it is filled once for the class and returned to every instance. The
		/// initializer runs before the static constructor body, so SetupStaticPropertyMap always
		/// receives a created dictionary.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// The attributes give OBX as one required segment and NTE as a repeating, optional segment
		/// for v23.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "80 OBX" }, 80)]
		[HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX { get; set; }
		
		[DataMember]
		[PropertyClassification(new string[] { "75 NTE" }, 75)]
		[HL7Field(HL7Version.v23, 75, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		
		/// <summary>
		/// The call order mirrors the text: the OBX line precedes its NTE notes, so OBX is popped
		/// first.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Returns on the first segment that is required or matches. When OBX is required, only
			// an OBX-prefixed line (any case) passes and NTE is never considered.
			if(IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
			{
			    return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			}
			if(IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
			{
			    return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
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
		
		public override string HL7ENTITY_TYPE_NAME { get { return "OBSERVATION"; } }
		static OBSERVATION_REF_I15()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REF_I15));
		}

		/// <summary>
		/// Null members and empty renderings are left out. OBX followed by three NTEs gives four
		/// "\r"-joined lines, and an empty group returns an empty string.
		/// </summary>
		public override string GetER7
		(
			HL7ParserOptions options
		)
		{
			var values = new List<string>();
			if (this.OBX != null)
			{
				string segmentVal =	this.OBX.GetER7(options);
				if(!string.IsNullOrEmpty(segmentVal))
				{
					values.Add(segmentVal);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int arrayIndex = 0; arrayIndex < this.NTE.Length; arrayIndex++)
				{
					var group = this.NTE[arrayIndex];
					string segmentVal = group.GetER7(options);
					if(!string.IsNullOrEmpty(segmentVal))
					{
						values.Add(segmentVal);
					}
				}
			}

			return string.Join("\r", values.ToArray());
		}
	}
}
