/*
 * Reads one observation group of an HL7 v2 message off a shared stack of lines, and writes the
 * same segments back as ER7 text in that order. The group is a single OBX, then PRT segments, an
 * optional TCD and NTE notes. CanConsume checks a line against the group's opening,
 * ConsumeTextSegmentsForGroup fills the properties, and GetER7 renders them. The static
 * constructor builds the per-type required map once from the HL7Field attributes, and
 * MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
 */
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class OBSERVATION_OML_O39 : AbstractGroup
	{
		/// <summary>
		/// Shared by all instances of this class and assigned only in the static constructor. The
		/// getter below returns this same dictionary object.
		/// </summary>
		private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// The attributes mark OBX required in each version listed. When IsRequired agrees,
		/// CanConsume accepts only lines starting with OBX.
		/// </summary>
		[DataMember]
		[PropertyClassification("39 OBX", 39)]

		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.True, "OBX")]

		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX OBX
		{ get; set; }

		[DataMember]
		[PropertyClassification("8 PRT", 8)]

		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]

		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]

		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT
		{ get; set; }

		[DataMember]
		[PropertyClassification("33 TCD", 33)]

		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "TCD")]

		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "TCD")]

		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "TCD")]
		public TCD TCD
		{ get; set; }

		[DataMember]
		[PropertyClassification("4 NTE", 4)]

		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]

		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{ get; set; }


		/// <summary>
		/// Takes OBX, PRT, TCD and NTE from one stack in that order. GetER7 writes them in the same
		/// order, so parsing and rendering keep the sequence.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{

			this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");

			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");

			this.TCD = this.PopSegmentParseAndCheckRequired<TCD>(availableData, options, "TCD");

			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		}


		/// <summary>
		/// Returns at the first segment that is required in options.Version or matches the line
		/// prefix. Example: with OBX required, "PRT|1" returns false at once. Only if OBX counted
		/// as optional would PRT be tested, and then it would return true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{

			var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("OBX", options.Version) || startsWithOBX)
			{
				return startsWithOBX;
			}

			var startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("PRT", options.Version) || startsWithPRT)
			{
				return startsWithPRT;
			}

			var startsWithTCD = availableData.StartsWith("TCD", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("TCD", options.Version) || startsWithTCD)
			{
				return startsWithTCD;
			}

			var startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

			if (this.IsRequired("NTE", options.Version) || startsWithNTE)
			{
				return startsWithNTE;
			}

			return false;
		}



		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override String HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "OBSERVATION";
			}
		}
		static OBSERVATION_OML_O39() {

			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();

			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OML_O39));
		}

		public override String GetER7(HL7ParserOptions options)
		{
			List<String> items = new List<String>();

			if (this.OBX != null)
			{
				String ER7 = this.OBX.GetER7(options);
				if (String.IsNullOrEmpty(ER7) == false)
				{
					items.Add(ER7);
				}
			}

			// An empty PRT array adds nothing, and each element's rendering is kept only when it
			// is non-empty.
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int x = 0; x < this.PRT.Length; x++)
				{
					String ER7 = this.PRT[x].GetER7(options);
					if (String.IsNullOrEmpty(ER7) == false)
					{
						items.Add(ER7);
					}
				}
			}

			if (this.TCD != null)
			{
				String ER7 = this.TCD.GetER7(options);
				if (String.IsNullOrEmpty(ER7) == false)
				{
					items.Add(ER7);
				}
			}

			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int x = 0; x < this.NTE.Length; x++)
				{
					String ER7 = this.NTE[x].GetER7(options);
					if (String.IsNullOrEmpty(ER7) == false)
					{
						items.Add(ER7);
					}
				}
			}


			// Segments are separated by carriage returns; a group with nothing set returns the
			// empty string.
			return String.Join("\r", items.ToArray());
		}
	}
}
