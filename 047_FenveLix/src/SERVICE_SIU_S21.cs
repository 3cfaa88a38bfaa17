/*
 * Models a SERVICE group of one AIS segment plus an optional sequence of NTE segments, parsed from
 * a stack of segment lines and emitted as text. CanConsume judges whether a line opens the group,
 * ConsumeTextSegmentsForGroup pops AIS before NTE, and GetER7 outputs them in that order. A single
 * static map of per-version required flags serves every instance.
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
    public class SERVICE_SIU_S21 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled once when the type is first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        [DataMember]
		[PropertyClassification(new string[] { "33 AIS" }, 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True)]
		public AIS AIS
		{
			get;
			set;
		}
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
			// AIS comes off the stack before NTE; the NTE array is built from what is left.
			this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, "AIS");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}


		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithAIS = availableData.StartsWith("AIS", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("AIS", options.Version) || startsWithAIS)
			{
				return startsWithAIS;
			}
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || startsWithNTE)
			{
				return startsWithNTE;
			}
			// Reached when neither segment is required for options.Version and the line starts
			// with neither AIS nor NTE.
			return false;
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SERVICE_SIU_S21.SEGMENT_VERSION_REQUIRED_MAP; } }
		public override string HL7ENTITY_TYPE_NAME { get { return "SERVICE"; } }
        static SERVICE_SIU_S21() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SIU_S21));
		}
        public override String GetER7(HL7ParserOptions options)
            {
                List<String> _er7_for_children = new List<String>();
				if (this.AIS != null)
				{
					String child_er7 = this.AIS.GetER7(options);
					if (!String.IsNullOrEmpty(child_er7)) { _er7_for_children.Add(child_er7); }
				}
				// Each NTE element is written in array order, after AIS, with empty results
				// skipped.
				if (this.NTE != null && this.NTE.Length > 0)
				{
					for (int index = 0; index < this.NTE.Length; index++)
					{
						String child_er7 = this.NTE[index].GetER7(options);
						if (!String.IsNullOrEmpty(child_er7)) { _er7_for_children.Add(child_er7); }
					}
				}

                return String.Join("\r", _er7_for_children.ToArray());
            }
    }
}
