/*
 * Represents an observation-request group: a required OBR segment, optionally followed by a nested
 * CONTAINER_2_OML_O21 group. Parsing pops the OBR line and then hands the remaining stack to the
 * nested group. Serialization emits the OBR line followed by whatever text the nested group
 * produces. A static per-class dictionary holds the required flags returned by
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
	public class OBSERVATION_REQUEST_OML_O21 : AbstractGroup
	{
		/// <summary>
		/// Shared across instances. It is created by the initializer before the static constructor
		/// fills it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// Each HL7Field entry applies to one listed version. OBR is required and non-repeating in
		/// all of them.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "55 OBR" }, 55)]
		[HL7Field(HL7Version.v24, 55, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		
		/// <summary>
		/// The only HL7Field entry here is for v24, where the nested group is optional and
		/// non-repeating.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "56 CONTAINER_2" }, 56)]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.False, "CONTAINER_2_OML_O21")]
		public CONTAINER_2_OML_O21 CONTAINER_2 { get; set; }
		
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// OBR comes off the stack first. ProcessGroup then reads the nested container from the
			// lines left behind.
			OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
			CONTAINER_2 = ProcessGroup<CONTAINER_2_OML_O21>(availableData, options, "CONTAINER_2");
		}
		
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if(IsRequired("OBR", options.Version) || availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase))
			{
			    return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
			}
			// Whether a line can start the nested group is decided by a throwaway
			// CONTAINER_2_OML_O21 instance. That instance's CanConsume is evaluated here and, when
			// the test passes, evaluated again on the next line.
			if(IsRequired("CONTAINER_2", options.Version) || new CONTAINER_2_OML_O21().CanConsume(availableData, options))
			{
			    return new CONTAINER_2_OML_O21().CanConsume(availableData, options);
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
		
		public override string HL7ENTITY_TYPE_NAME { get { return "OBSERVATION_REQUEST"; } }
		static OBSERVATION_REQUEST_OML_O21()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REQUEST_OML_O21));
		}

		public override string GetER7
		(
			HL7ParserOptions options
		)
		{
			var values = new List<string>();
			if (this.OBR != null)
			{
				string segmentVal =	this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(segmentVal))
				{
					values.Add(segmentVal);
				}
			}
			// The nested group's text may itself span several "\r"-joined lines. It is added as
			// one entry, so the final join keeps a single "\r" between OBR and the container's
			// first line.
			if (this.CONTAINER_2 != null)
			{
				string groupVal = this.CONTAINER_2.GetER7(options); 
				if(!string.IsNullOrEmpty(groupVal))
				{
					values.Add(groupVal);
				}
			}

			return string.Join("\r", values.ToArray());
		}
	}
}
