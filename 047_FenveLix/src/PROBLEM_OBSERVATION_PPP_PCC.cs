/*
 * Handles the same OBX-then-NTE group as its siblings, but declares field rules only for v23.
 * CanConsume decides from one raw line whether the group begins, ConsumeTextSegmentsForGroup fills
 * both properties from the shared line stack, and GetER7 writes them back out. The per-class
 * static map is built from the attributes before any instance is used.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

using FenveLix;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
    public class PROBLEM_OBSERVATION_PPP_PCC : AbstractGroup
    {
		/// <summary>
		/// The initializer of the static map runs before this body, so the map passed in is never
		/// null even though it is declared further down.
		/// </summary>
		static PROBLEM_OBSERVATION_PPP_PCC() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION_PPP_PCC));
		}
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
        [DataMember]
		[PropertyClassification("56 OBX", 56)]
	    [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX {get; set;}
        [DataMember]
		[PropertyClassificationAttribute("13 NTE", 13)]
	    [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {get; set;}
		
        override internal void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		// The order OBX then NTE follows the stack, where the OBX line sits above its notes.
		this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
		this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}
		/// <summary>
		/// OBX at the start of the line, compared case-insensitively, returns true at once. If OBX
		/// is absent but required for the version, the result is false. Otherwise the result is
		/// whether the line begins with NTE.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool found = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("OBX", options.Version) || found)
				return found;
			found = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || found)
				return found;
			return false;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
		public override string HL7ENTITY_TYPE_NAME => "PROBLEM_OBSERVATION";

		/// <summary>
		/// Segments are joined with "\r" in the order OBX, then each NTE. Nulls and empty strings
		/// add nothing, so an unset group yields "".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> components = new List<string>();
			if (this.OBX != null)
			{
				string component = OBX.GetER7(options);
				if (!string.IsNullOrEmpty(component))
				{
						components.Add(component);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					string component = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(component))
					{
							components.Add(component);
					}
				}
			}
			return String.Join("\r", components.ToArray());
		}

    }
}
