/*
 * Describes a SERVICE group of one AIS segment followed by any number of NTE segments, reading it
 * from a stack of segment lines and writing it back as text. CanConsume tests a line against AIS
 * and then NTE, ConsumeTextSegmentsForGroup fills the properties in that order, and GetER7
 * serialises them likewise. Required flags per version are kept in one static map shared by all
 * instances.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
    [DataContract]
    public class SERVICE_SIU_S22 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
		[PropertyClassification(new string[] { "33 AIS" }, 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True)]
		public AIS AIS
		{
			get;
			set;
		}
        /// <summary>
        /// NTE repeats and is optional, so it is held as an array that stays null when never
        /// assigned.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[] { "5 NTE" }, 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False)]
        public NTE[] NTE
        {
            get;
            set;
        }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Order matters: AIS is popped first and NTE second.
			this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}


		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
			// With AIS required, the result is just whether the line starts with AIS; NTE is never
			// considered.
			if (IsRequired("AIS", options.Version) || startsWithAIS)
			{
				return startsWithAIS;
			}
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || startsWithNTE)
			{
				return startsWithNTE;
			}
			return false;
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SERVICE_SIU_S22.SEGMENT_VERSION_REQUIRED_MAP; } }
		public override string HL7ENTITY_TYPE_NAME { get { return "SERVICE"; } }
        static SERVICE_SIU_S22() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SIU_S22));
		}
        public override String GetER7(HL7ParserOptions options)
            {
                List<String> _er7_for_children = new List<String>();
				if (this.AIS != null)
				{
					String child_er7 = this.AIS.GetER7(options);
					if (!String.IsNullOrEmpty(child_er7)) { _er7_for_children.Add(child_er7); }
				}
				if (this.NTE != null && this.NTE.Length > 0)
				{
					for (int index = 0; index < this.NTE.Length; index++)
					{
						String child_er7 = this.NTE[index].GetER7(options);
						if (!String.IsNullOrEmpty(child_er7)) { _er7_for_children.Add(child_er7); }
					}
				}

                // A carriage return separates segments, and a group with no non-empty children
                // yields an empty string.
                return String.Join("\r", _er7_for_children.ToArray());
            }
    }
}
