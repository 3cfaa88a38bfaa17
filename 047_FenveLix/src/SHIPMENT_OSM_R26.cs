/*
 * Models one shipment group of an HL7 message: a single SHP segment, repeating PRT segments, then
 * repeating nested shipping-observation groups and package groups. CanConsume tells the enclosing
 * parser whether the next segment can open this group. ConsumeTextSegmentsForGroup then pops
 * segments off the shared stack in that same member order. GetER7 writes the members back out in
 * that order as carriage-return separated ER7 text. Whether a member is required for a given HL7
 * version is looked up through a static map that every instance shares.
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
	public class SHIPMENT_OSM_R26 : AbstractGroup
	{
		/// <summary>
		/// Shared by all instances of this type and handed to the base class through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
				
		#region Static Constructor
		/// <summary>
		/// A static constructor runs once per type before first use, so the map is set up before
		/// any instance parses or checks requirements.
		/// </summary>
		static SHIPMENT_OSM_R26()
		{
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SHIPMENT_OSM_R26));
		}
		#endregion
		[DataMember]
		[PropertyClassification("5 SHP", 5)]

		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "SHP")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "SHP")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "SHP")]
		public SHP SHP
		{
			get; set;
		}

		[DataMember]
		[PropertyClassification("6 PRT", 6)]

		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]
		public PRT[] PRT
		{
			get; set;
		}

		[DataMember]
		[PropertyClassification("7 SHIPPING_OBSERVATION", 7)]

		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "SHIPPING_OBSERVATION_OSM_R26")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "SHIPPING_OBSERVATION_OSM_R26")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "SHIPPING_OBSERVATION_OSM_R26")]
		public SHIPPING_OBSERVATION_OSM_R26[] SHIPPING_OBSERVATION
		{
			get; set;
		}

		/// <summary>
		/// PACKAGE is the only member whose requirement changes by version: it is marked optional
		/// under v27 and v28 and required under v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 PACKAGE", 11)]

		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "PACKAGE_OSM_R26")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "PACKAGE_OSM_R26")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.True, "PACKAGE_OSM_R26")]
		public PACKAGE_OSM_R26[] PACKAGE
		{
			get; set;
		}

		#region Abstract Methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// The calls must follow member order (SHP, then all PRT, then the nested groups),
			// because each takes segments from the top of the same stack and sees only what
			// earlier calls left.
			this.SHP = this.PopSegmentParseAndCheckRequired<SHP>(availableData, options, "SHP");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");

			// Nested groups go through ProcessGroupArray with the group name, not a segment name
			// as in the two calls above.
			SHIPPING_OBSERVATION = this.ProcessGroupArray<SHIPPING_OBSERVATION_OSM_R26>(availableData, options, "SHIPPING_OBSERVATION");
		PACKAGE = this.ProcessGroupArray<PACKAGE_OSM_R26>(availableData, options, "PACKAGE");
	}

	internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Members are tried in order, and the first one that is either required for this
			// version or matches decides the result. For example, with data "PRT|..." the SHP test
			// fails, and if IsRequired reports SHP as required the method returns false without
			// testing PRT. Data "shp|..." returns true at once, because the prefix test ignores
			// case.
			bool isSHP = availableData.StartsWith("SHP", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("SHP", options.Version) || isSHP)
				return isSHP;

			bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("PRT", options.Version) || isPRT)
				return isPRT;

			// This throwaway instance is only asked, through its own CanConsume, whether it could
			// start at this segment; nothing is popped here.
			var obj_SHIPPING_OBSERVATION = new SHIPPING_OBSERVATION_OSM_R26();
		bool isSHIPPING_OBSERVATION = obj_SHIPPING_OBSERVATION.CanConsume(availableData, options);
		if (IsRequired("SHIPPING_OBSERVATION", options.Version) || isSHIPPING_OBSERVATION)
				return isSHIPPING_OBSERVATION;
		
			var obj_PACKAGE = new PACKAGE_OSM_R26();
		bool isPACKAGE = obj_PACKAGE.CanConsume(availableData, options);
		if (IsRequired("PACKAGE", options.Version) || isPACKAGE)
				return isPACKAGE;
		

			// Reached only when no member was reported required and none matched.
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
			get { return "SHIPMENT"; }
		}

		#endregion

		#region Write ER7

		/// <summary>
		/// Null members and parts that render as null or empty are left out, so a group with
		/// nothing set yields an empty string. For example, SHP plus two PRT gives
		/// "SHP...\rPRT...\rPRT...".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> resultsList = new List<string>();

			if (this.SHP != null)
			{
				string segmentString = this.SHP.GetER7(options);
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

			if (this.SHIPPING_OBSERVATION != null && this.SHIPPING_OBSERVATION.Length > 0)
			{
				for (int i = 0; i < this.SHIPPING_OBSERVATION.Length; i++)
				{
					string segmentString = this.SHIPPING_OBSERVATION[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString))
					{
						resultsList.Add(segmentString);
					}
				}
			}

			if (this.PACKAGE != null && this.PACKAGE.Length > 0)
			{
				for (int i = 0; i < this.PACKAGE.Length; i++)
				{
					string segmentString = this.PACKAGE[i].GetER7(options);
					if (!String.IsNullOrEmpty(segmentString))
					{
						resultsList.Add(segmentString);
					}
				}
			}

			// ER7 separates segments with a carriage return; no trailing separator is added after
			// the last one.
			return String.Join("\r", resultsList.ToArray());
		}

		#endregion
	}
}
