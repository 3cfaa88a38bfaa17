/*
 * Wraps a single Hxx segment as a parsing group, listed for v27, v28 and v281. CanConsume tests
 * whether the next raw line starts with "Hxx", ConsumeTextSegmentsForGroup pops that one segment
 * from the shared stack, and GetER7 returns its encoding. Required flags come from a static map
 * that is built once for the type and shared by all instances.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;


    /// <summary>
    /// HL7 Structure: SEGMENT_PATTERN_RSP_K11
    /// </summary>
    [DataContract]
    public class SEGMENT_PATTERN_RSP_K11 : AbstractGroup
    {            
		[DataMember]
		[PropertyClassification("9 Hxx", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "Hxx")]
		public Hxx Hxx { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.Hxx = this.PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
        }

		/// <summary>
		/// Whether or not Hxx is required, the value returned always equals the prefix test. The
		/// comparison ignores case, so a line beginning "HXX" or "hxx" counts as a match.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
			var bHxx = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("Hxx", options.Version) || bHxx)
            {
				return bHxx;
            }
            return false;
        }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Built once by the static constructor; base class code reads it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        // The static constructor is only called the first time that this type is accessed 
        // http://msdn.microsoft.com/en-us/library/aa645612.aspx
        static SEGMENT_PATTERN_RSP_K11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SEGMENT_PATTERN_RSP_K11));
        }

        public override string HL7ENTITY_TYPE_NAME => "SEGMENT_PATTERN";

        /// <summary>
        /// ER7 for the SEGMENT_PATTERN_RSP_K11.
        /// </summary>
        /// <returns> An ER7 encoding for SEGMENT_PATTERN_RSP_K11</returns>
        public override string GetER7(HL7ParserOptions options)
        {
			// Nothing is added when Hxx is null or encodes to empty text, and the method then
			// returns an empty string.
			List<string> elements = new List<string>();

			if (Hxx != null)
			{
				var encoded = Hxx.GetER7(options);
				if (!string.IsNullOrEmpty(encoded))
				{
					elements.Add(encoded);
				}
			}

            return string.Join("\r", elements.ToArray());
        }
	}
}
