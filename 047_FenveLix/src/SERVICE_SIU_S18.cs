/*
 * Holds a SERVICE group of a single AIS segment and an optional run of NTE segments, parsed from a
 * stack of segment lines and turned back into text. CanConsume decides whether a line may begin
 * the group, ConsumeTextSegmentsForGroup fills AIS and then NTE, and GetER7 writes them out in
 * that order. One static map of per-version required flags is shared by all instances.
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
    public class SERVICE_SIU_S18 : AbstractGroup
    {
        /// <summary>
        /// Static, so it is built once per type by the static constructor rather than per instance.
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
			// The NTE array is filled from whatever remains after AIS has been taken, so this
			// order matters.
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
			// Reached only when AIS is optional for the version and absent. Example: "nte|1" with
			// AIS optional skips the first branch and returns true here.
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (IsRequired("NTE", options.Version) || startsWithNTE)
			{
				return startsWithNTE;
			}
			return false;
		}


		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SERVICE_SIU_S18.SEGMENT_VERSION_REQUIRED_MAP; } }
		public override string HL7ENTITY_TYPE_NAME { get { return "SERVICE"; } }
        static SERVICE_SIU_S18() {
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SIU_S18));
		}
        public override String GetER7(HL7ParserOptions options)
            {
                List<String> _er7_for_children = new List<String>();
				if (this.AIS != null)
				{
					String child_er7 = this.AIS.GetER7(options);
					if (!String.IsNullOrEmpty(child_er7)) { _er7_for_children.Add(child_er7); }
				}
				// NTE is optional, so both a null array and an empty one add nothing to the
				// output.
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
