/*
 * Holds one observation group of a parsed HL7 message: an OBX segment and the NTE notes after it.
 * CanConsume tests whether the next line can open the group. ConsumeTextSegmentsForGroup takes OBX
 * and then the NTE run from the shared stack. GetER7 writes them back in that order. The static
 * constructor fills the required flags for each version into a static dictionary.
 */
using System;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class OBSERVATION_RDO_O01 : AbstractGroup
	{
		#region properties
		#region OBX
		/// <summary>
		/// Observation/Result
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("79 OBX", 79)]
		[HL7Field(HL7Version.v23, 79, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		[HL7Field(HL7Version.v231, 67, HL7Repeat.False, HL7Required.True, nameof(OBX))]
		public OBX OBX { get; set; }
		#endregion

		#region NTE
		/// <summary>
		/// Notes and Comments
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, nameof(NTE))]
		public NTE[] NTE { get; set; }
		#endregion
		#endregion

		#region methods

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<String> availableData, HL7ParserOptions options)
		{
			// Because the same stack feeds both calls, the calls must run in segment order: OBX,
			// then NTE.
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, nameof(OBX));
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, nameof(NTE));
		}

		/// <summary>
		/// Example: for "NTE|1|...", a required OBX makes the method return false at the first
		/// test. With OBX not required, the method reaches the NTE test and returns true.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			bool _objectToFind = availableData.StartsWith(nameof(OBX), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(OBX), options.Version) || _objectToFind)
				return _objectToFind;
			
			bool _objectToFind0 = availableData.StartsWith(nameof(NTE), StringComparison.OrdinalIgnoreCase);
			if (IsRequired(nameof(NTE), options.Version) || _objectToFind0)
				return _objectToFind0;
			
			// Only reached when neither prefix matched and neither part is required.
			return false;
		}

		#endregion

		#region PropertyMap Variables

		static OBSERVATION_RDO_O01()
		{
			// Static field initializers run before this body, so the dictionary passed in already
			// exists.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_RDO_O01));	
		}

		// Static fields to hold information about required fields by HL7 Version.
		static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		

		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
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
			// Skips a null OBX, a null or empty NTE array, and any rendering that is null or
			// empty. The remaining pieces are joined with carriage returns, and an empty string
			// results when none remain.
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

			return string.Join("\r", segments.ToArray());
		}
	}
}
