using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace FenveLix
{
    /// <summary>
    /// Group of OBX then PRT segments for OUL^R22; per-version position, repeat and required flags
    /// come from the HL7Field attributes on each property.
    /// </summary>
    [DataContract]
	public class PATIENT_OBSERVATION_OUL_R22 : AbstractGroup //group start
	{
        #region Group Templates

        #region Group Templates Static Setup
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static PATIENT_OBSERVATION_OUL_R22()
		{
			// we need to setup the map for the instance group, do this way because this class is automatically generated
			// and so the Init need not be maintained and it doesn't need to setup the static list
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The map is filled once per type from this class's HL7Field attributes, so changing
			// those attributes changes what IsRequired reports for every instance.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OBSERVATION_OUL_R22));
		}
        #endregion

        #region Group Templates Abstract Method Implementation
        /// <summary>
        /// This function is the meat of the group class, it is responsible for consuming the provided segments
        /// order is important.  If group processing is out of order then it will ALWAYS fail IsValid
        /// this is the only function required to be implemented to create a Group.
        /// </summary>
        /// <param name="availableData">Stack of availableData to process - this is a reference type, so it is changed in the group class</param>
        /// <param name="options">HL7ParserOption for required and repeating checks</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX must be consumed before PRT; the pops follow the segment order of the group, and
            // swapping them would leave OBX segments unconsumed after a PRT.
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        /// <summary>
        /// For the case of optional first properties, the parent class needs a way to determine if this group can process the next
        /// available data.  This function is also useful to determine where to go when the next available data can't be identified.
        /// </summary>
        /// <param name="availableData">Top of the availableData to process - this is NOT a reference type, less stuff's happening here</param>
        /// <param name="options">HL7ParserOption for required and repeating checks</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// Comparison ignores case, so a segment starting with "obx" is also treated as OBX.
			var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// If OBX is required for this version, the group can start only on OBX; an optional
			// OBX lets the check fall through to PRT.
			if (startsWithOBX || IsRequired("OBX", options.Version))
			{
				return startsWithOBX;
			}
			var startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (startsWithPRT || IsRequired("PRT", options.Version))
			{
				return startsWithPRT;
			}
			// Neither segment matched and neither is required, so this group does not claim the
			// segment.
			return false;
        }
        /// <summary>
        /// We have to rely on this to make sure the MAP_OF_SEGMENT_TO_REQUIRED is actually correct
        /// it is fast and not reflected so this is a good balance of being easy to use and fast
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        #endregion
		#endregion

//segment start
        [DataMember]
		[PropertyClassification("9 OBX", 9)]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
		public OBX[] OBX { get; set; }
//segment end
//segment start
        [DataMember]
		[PropertyClassificationAttribute("8 PRT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT { get; set; }
//segment end
//INSTANCEGENERATORSTAMP:977a5b6a0dc0e80c653d13f80e8feb28

		public override string HL7ENTITY_TYPE_NAME => "PATIENT_OBSERVATION";

        public override string GetER7(HL7ParserOptions options)
        {
			var items = new List<string>();
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
				{
					var newer7 = OBX[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}

			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					var newer7 = PRT[i].GetER7(options);
					if (!String.IsNullOrEmpty(newer7))
					{
						items.Add(newer7);
					}
				}
			}
			// Segments are joined with a carriage return, the ER7 segment separator; empty or null
			// output from a segment is dropped so no blank segment lines appear.
			return String.Join("\r", items.ToArray());
        }
    } //group end
}
