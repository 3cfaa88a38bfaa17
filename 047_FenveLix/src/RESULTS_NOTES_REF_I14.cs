/*
 * Represents a results-notes group with a single OBX segment and any number of NTE segments, for
 * parsing and for output. The parser first asks CanConsume whether a text line can start the
 * group. It then has ConsumeTextSegmentsForGroup pop and parse the group's segments from the
 * shared stack. GetER7 produces the segment text again.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    [DataContract]
    public class RESULTS_NOTES_REF_I14 : AbstractGroup
    {

		
		/// <summary>
		/// This map is static, so all instances share it. It is built once in the static
		/// constructor and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		private OBX obx;
		private NTE[] nte;

		[HL7Field(HL7Version.v231, 79, HL7Repeat.False, HL7Required.True, "OBX")]
		[DataMember]
		[PropertyClassification("79 OBX", 79)]
		public OBX OBX
		{
			get
			{
				return obx;
			}
			set
			{
				obx = value;
			}

		}


		[HL7Field(HL7Version.v231, 82, HL7Repeat.True, HL7Required.False, "NTE")]
		[DataMember]
		[PropertyClassification("82 NTE", 82)]
		public NTE[] NTE
		{
			get
			{
				return nte;
			}
			set
			{
				nte = value;
			}

		}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{

			// Both calls pop from the top of one stack, so OBX must be read before the NTE
			// segments.
			OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			
			bool obxMatch = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			// The answer rests on OBX alone whenever OBX is required or matches. For example, with
			// OBX required, a line starting "NTE" gives false.
			if (IsRequired("OBX", options.Version) || obxMatch)
				return obxMatch;
			
			bool nteMatch = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || nteMatch)
				return nteMatch;
			
			return false;
		}
		

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return RESULTS_NOTES_REF_I14.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string  HL7ENTITY_TYPE_NAME
		{
		    get { return "RESULTS_NOTES"; }
		}
			
		static RESULTS_NOTES_REF_I14()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_NOTES_REF_I14));
		}


        public override string GetER7(HL7ParserOptions options)
        {
            List<String> segments = new List<string>();

            string item;
			
			if (this.OBX != null)
			{
				
				item = this.OBX.GetER7(options);
				
				if (!string.IsNullOrEmpty(item))
				{
					segments.Add(item);
				}
			}
			
			// A null or zero-length NTE array contributes no text.
			if (this.NTE != null && this.NTE.Length > 0)
			{
				for(int x = 0; x < this.NTE.Length; x++)
				{
					item = this.NTE[x].GetER7(options);
					
					if (!string.IsNullOrEmpty(item))
					{
						segments.Add(item);
					}
				}
			}
			
            // The result lists OBX first and then each NTE, separated by carriage returns, with
            // empty segment text skipped. If neither segment produced text, the result is an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }


    }

}
