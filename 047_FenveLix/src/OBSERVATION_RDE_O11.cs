/*
 * Holds one observation group of a parsed HL7 message: an OBX segment followed by a run of NTE
 * notes. CanConsume looks at the next line to decide whether the group can begin there.
 * ConsumeTextSegmentsForGroup then pops OBX and the NTE run from the same stack, in that order.
 * GetER7 rebuilds the text in the same order. The static constructor fills a static dictionary for
 * the whole class with the per-version required flags, which MAP_OF_SEGMENT_TO_REQUIRED exposes.
 */
using System;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class OBSERVATION_RDE_O11 : AbstractGroup
	{
		#region properties
		#region OBX
		/// <summary>
		/// Observation/Result
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("77 OBX", 77)]
		[HL7Field(HL7Version.v24, 77, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v28, 62, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v281, 62, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		public OBX OBX { get; set; }
		#endregion

		#region NTE
		/// <summary>
		/// Notes and Comments
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		public NTE[] NTE { get; set; }
		#endregion
		#endregion

		#region methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options)
		{
			// Both helpers read from one stack, so OBX must come first to match the segment order.
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, nameof(OBX));
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, nameof(NTE));
		}

		/// <summary>
		/// Checks the parts in order and stops at the first part that is present or required.
		/// Example: for "NTE|...", the result is false if OBX is required for options.Version, and
		/// true if it is not.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			// The comparison ignores case and looks only at the prefix, so "obx|..." also matches.
			bool _objectToFind = availableData.StartsWith(nameof(OBX), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(OBX), options.Version) || _objectToFind)
				return _objectToFind;
			
			bool _objectToFind0 = availableData.StartsWith(nameof(NTE), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(NTE), options.Version) || _objectToFind0)
				return _objectToFind0;
			
			// False means the line starts with neither segment name and neither segment is
			// required.
			return false;
		}

		#endregion

		#region PropertyMap Variables

		static OBSERVATION_RDE_O11()
		{
			// SEGMENT_VERSION_REQUIRED_MAP is non-null here even though it is declared later,
			// because static field initializers run first.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RDE_O11));	
		}

		// Static fields to hold information about required fields by HL7 Version.
		static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		

		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// Returns the shared static instance rather than a per-object map.
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME 
		{
			get 
			{
				return "OBSERVATION";
			}
		}
		#endregion

		public override string GetER7(HL7ParserOptions options)
		{
			// Gathers the non-empty renderings of OBX and then each NTE. Example: OBX renders "a"
			// and the NTE entries render "b" and "c"; the result is "a\rb\rc".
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

			// If no part produced text, the empty list joins to an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
