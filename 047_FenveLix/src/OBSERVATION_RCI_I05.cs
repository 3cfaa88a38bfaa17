/*
 * Holds one observation group of a parsed HL7 message: an OBR segment, a run of NTE notes and a
 * run of nested RESULTS_RCI_I05 groups. CanConsume decides from the next line whether the group
 * can start there. ConsumeTextSegmentsForGroup then takes OBR, NTE and RESULTS in that order from
 * the shared stack. GetER7 writes them back out in the same order. The required flags for each
 * version sit in one static dictionary for the class, which the static constructor fills.
 */
using System;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class OBSERVATION_RCI_I05 : AbstractGroup
	{
		#region properties
		#region OBR
		/// <summary>
		/// Observation Request
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("33 OBR", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, nameof(OBR))]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, nameof(OBR))]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, nameof(OBR))]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, nameof(OBR))]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, nameof(OBR))]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, nameof(OBR))]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, nameof(OBR))]
		public OBR OBR { get; set; }
		#endregion

		#region NTE
		/// <summary>
		/// Notes and Comments
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("36 NTE", 36)]
		[HL7Field(HL7Version.v23, 36, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v231, 53, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		public NTE[] NTE { get; set; }
		#endregion

		#region RESULTS
		/// <summary>
		/// The results
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("39 RESULTS", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, nameof(RESULTS_RCI_I05))]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, nameof(RESULTS_RCI_I05))]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, nameof(RESULTS_RCI_I05))]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, nameof(RESULTS_RCI_I05))]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, nameof(RESULTS_RCI_I05))]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, nameof(RESULTS_RCI_I05))]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, nameof(RESULTS_RCI_I05))]
		public RESULTS_RCI_I05[] RESULTS { get; set; }
		#endregion
		#endregion

		#region methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options)
		{
			// All three calls draw from the same stack, so the order of the calls is the order in
			// which segments are taken: OBR first, then the NTE run, then the RESULTS groups.
			OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, nameof(OBR));
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, nameof(NTE));
			RESULTS = ProcessGroupArray<RESULTS_RCI_I05>(availableData, options, nameof(RESULTS));
		}

		/// <summary>
		/// Tests each part in order and stops at the first part that is present or required.
		/// Example: for the line "NTE|1|..." with OBR required for options.Version, the OBR test
		/// fails and false is returned at once. If OBR is not required, the NTE test returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			// The test ignores case and checks only the three-letter prefix, so "obr|..." matches
			// as well.
			bool _objectToFind = availableData.StartsWith(nameof(OBR), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(OBR), options.Version) || _objectToFind)
				return _objectToFind;
			
			bool _objectToFind0 = availableData.StartsWith(nameof(NTE), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(NTE), options.Version) || _objectToFind0)
				return _objectToFind0;
			
			// This instance is created only to ask whether the line can open a nested results
			// group. It is not kept.
			RESULTS_RCI_I05 _childInst = new RESULTS_RCI_I05();
			bool childConsume = _childInst.CanConsume(availableData, options);
			if (IsRequired(nameof(RESULTS), options.Version) || childConsume)
				return childConsume;
			return false;
		}

		#endregion

		#region PropertyMap Variables

		static OBSERVATION_RCI_I05()
		{
			// C# runs static field initializers before the static constructor body, so
			// SEGMENT_VERSION_REQUIRED_MAP is already allocated here even though it is declared
			// below.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RCI_I05));	
		}

		// Static fields to hold information about required fields by HL7 Version.
		static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		

		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				// Returns the static dictionary itself, so every instance of this class shares one
				// map.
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
			// Collects the renderings of the non-empty children and joins them with carriage
			// returns. Example: OBR renders "a", the NTE entries render "b" and "", and RESULTS is
			// null; the result is "a\rb".
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			
			if (OBR != null)
			{
				
				string childString0 = OBR.GetER7(options);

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
			
			if (RESULTS != null)
			{
				if (RESULTS.Length == 0)
				{
					// no-op
				}
				else
				{
					for (int i = 0; i < RESULTS.Length; i++)
					{
						
						
						string childString0 = RESULTS[i].GetER7(options);

						if (!string.IsNullOrEmpty(childString0))
						{
							segments.Add(childString0);
						}
					}
				}
			}

			// When nothing was collected, string.Join returns an empty string, and no trailing
			// separator is ever added.
			return string.Join("\r", segments.ToArray());
		}
	}
}
