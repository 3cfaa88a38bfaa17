/*
 * Maps a problem-role group, one ROL segment then repeating VAR segments, to and from segment
 * text; its field attributes cover v23 alone. CanConsume decides whether a line may begin the
 * group, ConsumeTextSegmentsForGroup then takes ROL and VAR from the shared stack, and GetER7
 * emits them in the same order. The class-wide required map is built in the static constructor and
 * returned by MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class PROBLEM_ROLE_PGL_PC8 : AbstractGroup
	{
		static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("23 ROL", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		public ROL ROL { get; set; }
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("18 VAR", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		public VAR[] VAR { get; set; }

		internal override void ConsumeTextSegmentsForGroup( Stack<String> availableData, HL7ParserOptions options)
		{
			ROL = PopSegmentParseAndCheckRequired<ROL>(availableData, options, "ROL");
			VAR = PopSegmentParseAndCheckRequiredArray<VAR>(availableData, options, "VAR");

		}
		/// <summary>
		/// Each test stops at the first segment that matches or is required, so a required ROL
		/// makes a line starting VAR return false, while an optional ROL lets it return true.
		/// </summary>
		internal override bool CanConsume(String availableData, HL7ParserOptions options)
		{
			if (availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase) || IsRequired("ROL", options.Version))
				return availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase) || IsRequired("VAR", options.Version))
				return availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);


			return false;
		}
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get { return "PROBLEM_ROLE"; }
        }
        /// <summary>
        /// Runs once before first use, so the map is filled before any instance reads it.
        /// </summary>
        static PROBLEM_ROLE_PGL_PC8()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE_PGL_PC8));

        }
		/// <summary>
		/// Skips null members and empty renderings; an object with neither set renders as an empty
		/// string.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			List<String> segments = new List<String>();
			if (ROL != null)
			{
				string er = ROL.GetER7(options);
				if (!String.IsNullOrEmpty(er))
				{
					segments.Add(er);
				}
			}

			if ((VAR != null) && (VAR.Length > 0))
			{
				for (int i = 0; i < VAR.Length; i++)
				{
					string er = VAR[i].GetER7(options);
					if (!String.IsNullOrEmpty(er))
					{
						segments.Add(er);
					}
				}
			}


			return String.Join("\r", segments.ToArray());
		}
}
}
