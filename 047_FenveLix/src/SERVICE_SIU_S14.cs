/*
 * Holds one service group for v23: a required AIS segment followed by optional repeating NTE
 * notes. The parser first calls CanConsume on the next raw line, then ConsumeTextSegmentsForGroup,
 * which fills AIS and then the notes from the shared stack. GetER7 produces the reverse, joining
 * the encoded segments with carriage returns in the same order. A static per-type map holds the
 * required flags.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;


    /// <summary>
    /// HL7 Structure: SERVICE_SIU_S14
    /// </summary>
    [DataContract]
    public class SERVICE_SIU_S14 : AbstractGroup
    {            
		[DataMember]
		[PropertyClassification("33 AIS", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "AIS")]
		public AIS AIS { get; set; }

		[DataMember]
		[PropertyClassification("5 NTE", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }


		/// <summary>
		/// The call order matches the segment order expected in the message; the two calls consume
		/// from one shared stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

		/// <summary>
		/// The first member that is required or prefix-matched decides. For a line "NTE|x": with
		/// AIS required the answer is false; with AIS optional it falls through to the NTE test and
		/// gives true. Matching ignores case.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
			var bAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("AIS", options.Version) || bAIS)
            {
				return bAIS;
            }
			var bNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || bNTE)
            {
				return bNTE;
            }
            return false;
        }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Shared by all instances; built once in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        // The static constructor is only called the first time that this type is accessed 
        // http://msdn.microsoft.com/en-us/library/aa645612.aspx
        static SERVICE_SIU_S14()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SIU_S14));
        }

        public override string HL7ENTITY_TYPE_NAME => "SERVICE";

        /// <summary>
        /// ER7 for the SERVICE_SIU_S14.
        /// </summary>
        /// <returns> An ER7 encoding for SERVICE_SIU_S14</returns>
        public override string GetER7(HL7ParserOptions options)
        {
			// Absent members and empty encodings are left out, so "AIS|1" with no notes yields
			// just "AIS|1".
			List<string> elements = new List<string>();

			if (AIS != null)
			{
				var encoded = AIS.GetER7(options);
				if (!string.IsNullOrEmpty(encoded))
				{
					elements.Add(encoded);
				}
			}

			if (NTE != null && NTE.Length > 0)
			{
				for(int i = 0; i < NTE.Length; i++)
				{
					var encoded = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(encoded))
					{
						elements.Add(encoded);
					}
				}
			}

            return string.Join("\r", elements.ToArray());
        }
	}
}
