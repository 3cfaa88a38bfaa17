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
    /// Group of OBX then PRT segments for OUL^R23; it differs from the R22 group only in the v2.5
    /// and v2.5.1 OBX positions in its attributes.
    /// </summary>
    [DataContract]
	public class PATIENT_OBSERVATION_OUL_R23 : AbstractGroup //group start
	{
        #region Group Templates

        #region Group Templates Static Setup
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		static PATIENT_OBSERVATION_OUL_R23()
		{
			// we need to setup the map for the instance group, do this way because this class is automatically generated
			// and so the Init need not be maintained and it doesn't need to setup the static list
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Filled once per type from this class's HL7Field attributes; IsRequired reads this
			// map, so attribute edits change parsing for all instances.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_OBSERVATION_OUL_R23));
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
            // Order matters: OBX is popped before PRT to match the group layout, otherwise OBX
            // segments following a PRT would not be consumed here.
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
			// Case-insensitive prefix test on the segment name.
			var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// A required OBX decides the answer alone; only when OBX is optional does a leading
			// PRT let this group start.
			if (startsWithOBX || IsRequired("OBX", options.Version))
			{
				return startsWithOBX;
			}
			var startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (startsWithPRT || IsRequired("PRT", options.Version))
			{
				return startsWithPRT;
			}
			// No matching segment and nothing required, so the parent should try another group.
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
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "OBX")]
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
//INSTANCEGENERATORSTAMP:43567d6ab5b72ea925c34cbcc3e11386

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
			// Carriage-return separated ER7; segments rendering to null or empty text are skipped.
			return String.Join("\r", items.ToArray());
        }
    } //group end
}
