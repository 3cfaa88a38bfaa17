/*
 * Models a shipping-observation group: one OBX segment followed by repeating PRT segments.
 * CanConsume checks whether the next segment can open the group. ConsumeTextSegmentsForGroup then
 * pops OBX and the PRTs from the shared stack in that order. GetER7 writes them back joined by
 * carriage returns. Requirement per version is looked up through a static map set up once per type
 * and shared by every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class SHIPPING_OBSERVATION_OSM_R26 : AbstractGroup
	{
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				
		#region Static Constructor
		static SHIPPING_OBSERVATION_OSM_R26()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SHIPPING_OBSERVATION_OSM_R26));
		}
		#endregion
		[DataMember]
		[PropertyClassification("8 OBX", 8)]

		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX
		{
			get; set;
		}

		/// <summary>
		/// PropertyClassification gives PRT position 6, lower than OBX's 8, yet parsing, probing
		/// and output all handle OBX first.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 PRT", 6)]

		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]
		public PRT[] PRT
		{
			get; set;
		}

		#region Abstract Methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// OBX is popped before PRT because both read from the top of the same stack, in
			// message order.
			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The first member that is reported required or that matches decides the result. For
			// example, with data starting "PRT", if IsRequired reports OBX as required the method
			// returns false, because PRT is never tested.
			bool isOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || isOBX)
				return isOBX;

			bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || isPRT)
				return isPRT;

			return false;
		}
		#endregion
#region Abstract Properties

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "SHIPPING_OBSERVATION"; }
		}

		#endregion

		#region Write ER7

		/// <summary>
		/// Null members and empty renderings are skipped. For example, OBX with one PRT yields
		/// "OBX...\rPRT...", and an empty group yields an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> resultsList = new List<string>();

			if (this.OBX != null)
			{
				string segmentString = this.OBX.GetER7(options);
				if (!String.IsNullOrEmpty(segmentString))
				{
					resultsList.Add(segmentString);
				}
			}

			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string segmentString = this.PRT[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString))
					{
						resultsList.Add(segmentString);
					}
				}
			}

			return String.Join("\r", resultsList.ToArray());
		}

		#endregion
	}
}
