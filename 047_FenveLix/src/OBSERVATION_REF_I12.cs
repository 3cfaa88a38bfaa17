/*
 * Holds one observation group of a parsed HL7 message: an OBX segment followed by a run of NTE
 * notes. CanConsume examines the next line to decide whether this group can open there.
 * ConsumeTextSegmentsForGroup then takes OBX and the NTE run from the shared stack in that order.
 * GetER7 writes them back in the same order, one segment per line. The static constructor fills a
 * static dictionary with the required flags for each version, and MAP_OF_SEGMENT_TO_REQUIRED
 * exposes that dictionary.
 */
using System;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class OBSERVATION_REF_I12 : AbstractGroup
	{
		#region properties
		#region OBX
		/// <summary>
		/// Observation/Result
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("80 OBX", 80)]
		[HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v231, 79, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v24, 79, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		public OBX OBX { get; set; }
		#endregion

		#region NTE
		/// <summary>
		/// Notes and Comments
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("75 NTE", 75)]
		[HL7Field(HL7Version.v23, 75, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v231, 103, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v24, 103, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		public NTE[] NTE { get; set; }
		#endregion
		#endregion

		#region methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options)
		{
			// Both calls consume the same stack, so OBX has to be popped before the NTE run to
			// keep segment order.
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, nameof(OBX));
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, nameof(NTE));
		}

		/// <summary>
		/// Tests OBX, then NTE, and returns at the first part that is present or required. Example:
		/// for "NTE|...", a required OBX yields false immediately. If OBX is optional, the NTE test
		/// yields true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			// Case is ignored and only the prefix is compared, so "obx|..." also matches.
			bool _objectToFind = availableData.StartsWith(nameof(OBX), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(OBX), options.Version) || _objectToFind)
				return _objectToFind;
			
			bool _objectToFind0 = availableData.StartsWith(nameof(NTE), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(NTE), options.Version) || _objectToFind0)
				return _objectToFind0;
			
			// Reached only when neither prefix matched and neither part is required for the
			// version.
			return false;
		}

		#endregion

		#region PropertyMap Variables

		static OBSERVATION_REF_I12()
		{
			// The dictionary passed here already exists, because static field initializers run
			// before the static constructor body.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_REF_I12));	
		}

		// Static fields to hold information about required fields by HL7 Version.
		static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		

		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// Returns the one static dictionary shared by every instance of this class.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME 
		{
			get 
			{
				// Every observation group class here returns this same bare name.
				return "OBSERVATION";
			}
		}
		#endregion

		public override string GetER7(HL7ParserOptions options)
		{
			// Adds OBX and then each NTE rendering when it is non-empty; null parts and empty
			// arrays add nothing. Example: OBX renders "a" and the NTE entries render "b" and "c";
			// the result is "a\rb\rc".
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			
			if (OBX != null)
			{
				
				string childString0 = OBX.GetER7(options);

				if (!string.IsNullOrEmpty(childString0))
				{
					segments.Add(childString0);
				}
			}
			
			if (NTE != null)
			{
				if (NTE.Length == 0)
				{
					// no-op
				}
				else
				{
					for (int i = 0; i < NTE.Length; i++)
					{
						
						
						string childString0 = NTE[i].GetER7(options);

						if (!string.IsNullOrEmpty(childString0))
						{
							segments.Add(childString0);
						}
					}
				}
			}

			// Joining an empty list gives an empty string, and no separator follows the last
			// segment.
			return string.Join("\r", segments.ToArray());
		}
	}
}
