/*
 * Maps one scheduling group of a parsed HL7 message onto a schedule segment, optional notes and
 * repeated patient groups. Parsing runs in two steps: the caller asks CanConsume whether the next
 * raw segment line can start this group, then ConsumeTextSegmentsForGroup takes each member's
 * segments from the shared stack in declaration order. GetER7 writes the members back out as
 * carriage-return-separated text in that same order. The required flags these checks consult live
 * in a static map built once per type.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using WelriFen.DataTypes;


    /// <summary>
    /// HL7 Structure: SCHEDULE_SRR_S11
    /// </summary>
    [DataContract]
    public class SCHEDULE_SRR_S11 : AbstractGroup
    {            
		/// <summary>
		/// Single, non-repeating schedule segment, marked required under v23.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 SCH", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "SCH")]
		public SCH SCH { get; set; }

		[DataMember]
		[PropertyClassification("10 NTE", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		/// <summary>
		/// Repeating nested patient groups, parsed as whole groups through ProcessGroupArray rather
		/// than as single segments.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 PATIENT", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S11")]
		public PATIENT_SRR_S11[] PATIENT { get; set; }


		/// <summary>
		/// The three calls follow the message layout; because all of them read the same stack,
		/// swapping them would hand segments to the wrong member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			PATIENT = this.ProcessGroupArray<PATIENT_SRR_S11>(availableData, options, "PATIENT");
        }

		/// <summary>
		/// The first member that is either required for the version or matched by the line's prefix
		/// decides the answer. For a line "NTE|x" with SCH required, the SCH test returns false at
		/// once and NTE is never checked. Prefix tests ignore case.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
			var bSCH = availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("SCH", options.Version) || bSCH)
            {
				return bSCH;
            }
			var bNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("NTE", options.Version) || bNTE)
            {
				return bNTE;
            }
			// A throwaway patient group is built only to reuse its own CanConsume test.
			var g_PATIENT = new PATIENT_SRR_S11();
			var bPATIENT = g_PATIENT.CanConsume(availableData, options);
			if(IsRequired("PATIENT", options.Version) || bPATIENT)
            {
				return bPATIENT;
            }
            return false;
        }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Shared by every instance and filled once by the static constructor; base class code
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        // The static constructor is only called the first time that this type is accessed 
        // http://msdn.microsoft.com/en-us/library/aa645612.aspx
        static SCHEDULE_SRR_S11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SCHEDULE_SRR_S11));
        }

        public override string HL7ENTITY_TYPE_NAME => "SCHEDULE";

        /// <summary>
        /// ER7 for the SCHEDULE_SRR_S11.
        /// </summary>
        /// <returns> An ER7 encoding for SCHEDULE_SRR_S11</returns>
        public override string GetER7(HL7ParserOptions options)
        {
			// Members that are null, or that encode to null or empty text, add nothing, so no
			// blank lines appear. For example, SCH "SCH|1" with notes "NTE|a" and "" gives
			// "SCH|1\rNTE|a".
			List<string> elements = new List<string>();

			if (SCH != null)
			{
				var encoded = SCH.GetER7(options);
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

			if (PATIENT != null && PATIENT.Length > 0)
			{
				for(int i = 0; i < PATIENT.Length; i++)
				{
					var encoded = PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(encoded))
					{
						elements.Add(encoded);
					}
				}
			}

            // With no encoded members the result is an empty string.
            return string.Join("\r", elements.ToArray());
        }
	}
}
