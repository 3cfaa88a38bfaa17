/*
 * Represents one RESOURCES group of an HL7 SIU_S12 message: an RGS segment followed by four
 * optional child groups (SERVICE, GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE),
 * each held as an array. CanConsume decides from a single segment line whether this group can
 * start there. ConsumeTextSegmentsForGroup then fills the five properties from the shared segment
 * stack in that same fixed order. GetER7 walks the properties in the same order to write them back
 * as text separated by carriage returns. A per-type static map, filled once in the static
 * constructor, is exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace FenveLix
{
	[DataContract]
    public class RESOURCES_SIU_S12 
        : AbstractGroup
    {

        /// <summary>
        /// Shared by every instance of this type and assigned only in the static constructor;
        /// MAP_OF_SEGMENT_TO_REQUIRED hands out this one dictionary rather than a per-instance
        /// copy.
        /// </summary>
        static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Each HL7Field attribute ties the property to one HL7 version with a position, a repeat
		/// flag, a required flag and a child name. RGS is marked required in every listed version,
		/// while its position changes, for example 30 under v23 but 14 under v251.
		/// </summary>
		[DataMember]
        [PropertyClassification("30 RGS", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "RGS")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "RGS")]
        public RGS RGS
        {
            get;
            set;
        }

		/// <summary>
		/// The property is an array for every version, even where a version's attribute sets
		/// HL7Repeat.False, such as v23 and v24; parsing and GetER7 both handle it as an array
		/// either way.
		/// </summary>
		[DataMember]
        [PropertyClassification("31 SERVICE", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S12")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "SERVICE_SIU_S12")]
        public SERVICE_SIU_S12[] SERVICE
        {
            get;
            set;
        }

		[DataMember]
        [PropertyClassification("41 GENERAL_RESOURCE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        public GENERAL_RESOURCE_SIU_S12[] GENERAL_RESOURCE
        {
            get;
            set;
        }

		[DataMember]
        [PropertyClassification("51 LOCATION_RESOURCE", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        public LOCATION_RESOURCE_SIU_S12[] LOCATION_RESOURCE
        {
            get;
            set;
        }

		[DataMember]
        [PropertyClassification("61 PERSONNEL_RESOURCE", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        public PERSONNEL_RESOURCE_SIU_S12[] PERSONNEL_RESOURCE
        {
            get;
            set;
        }






        /// <summary>
        /// Fills the group from the shared stack of segment lines. Every helper receives the same
        /// stack and options, so the calls follow the group's child order: RGS first, then the four
        /// arrays. Moving one would hand it lines positioned for a different child.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(
            Stack<String> availableData,
            HL7ParserOptions options)
        {

            // The names passed here and below ("RGS", "SERVICE", ...) are the same keys CanConsume
            // passes to IsRequired, so renaming a property means changing both places.
            RGS = PopSegmentParseAndCheckRequired<RGS>(availableData, options, "RGS");

            SERVICE
                = ProcessGroupArray<SERVICE_SIU_S12>(availableData, options, "SERVICE");

            GENERAL_RESOURCE
                = ProcessGroupArray<GENERAL_RESOURCE_SIU_S12>(availableData, options, "GENERAL_RESOURCE");

            LOCATION_RESOURCE
                = ProcessGroupArray<LOCATION_RESOURCE_SIU_S12>(availableData, options, "LOCATION_RESOURCE");

            PERSONNEL_RESOURCE
                = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S12>(availableData, options, "PERSONNEL_RESOURCE");


        }

        /// <summary>
        /// Answers whether this group can begin at the given line by testing the children in order.
        /// For each child it returns that child's own answer as soon as the child either matches or
        /// counts as required for options.Version; an optional child that does not match is
        /// skipped. Example: when RGS counts as required, a line not starting with RGS returns
        /// false at once, and the later children are never tried.
        /// </summary>
        internal override bool CanConsume(
            String availableData,
            HL7ParserOptions options)
        {


            // Case-insensitive prefix test, so a line starting "rgs|" matches as well as "RGS|".
            var rGSsegmentCheck = availableData.StartsWith("RGS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RGS", options.Version) || rGSsegmentCheck)
            {
                return rGSsegmentCheck;
            }

            // A new child instance is built on every call only to ask its own CanConsume.
            var sERVICEsegmentCheck = new SERVICE_SIU_S12().CanConsume(availableData, options);
            if (IsRequired("SERVICE", options.Version) || sERVICEsegmentCheck)
            {
                return sERVICEsegmentCheck;
            }

            var gENERAL_RESOURCEsegmentCheck = new GENERAL_RESOURCE_SIU_S12().CanConsume(availableData, options);
            if (IsRequired("GENERAL_RESOURCE", options.Version) || gENERAL_RESOURCEsegmentCheck)
            {
                return gENERAL_RESOURCEsegmentCheck;
            }

            var lOCATION_RESOURCEsegmentCheck = new LOCATION_RESOURCE_SIU_S12().CanConsume(availableData, options);
            if (IsRequired("LOCATION_RESOURCE", options.Version) || lOCATION_RESOURCEsegmentCheck)
            {
                return lOCATION_RESOURCEsegmentCheck;
            }

            var pERSONNEL_RESOURCEsegmentCheck = new PERSONNEL_RESOURCE_SIU_S12().CanConsume(availableData, options);
            if (IsRequired("PERSONNEL_RESOURCE", options.Version) || pERSONNEL_RESOURCEsegmentCheck)
            {
                return pERSONNEL_RESOURCEsegmentCheck;
            }

			// Reached only when no child matched and none counted as required for the version.
			return false;
        }


		/// <summary>
		/// Gives the base class this type's static map, so all instances share the lookups built
		/// once in the static constructor.
		/// </summary>
		protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
			get{
                return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// The other RESOURCES_SIU_* variants return the same name; the message type appears only
		/// in the class name.
		/// </summary>
		public override String HL7ENTITY_TYPE_NAME
		{
			get {
				return "RESOURCES";
			}
		} 

        /// <summary>
        /// The runtime runs this once, before the first instance is created or a static member is
        /// used, so the map is filled before any CanConsume or parse call on this type.
        /// </summary>
        static RESOURCES_SIU_S12(){

            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, Boolean>();

			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap( SEGMENT_VERSION_REQUIRED_MAP, typeof(RESOURCES_SIU_S12) );

        }

        /// <summary>
        /// Each non-null child's output is kept only when it is non-empty, in the order RGS,
        /// SERVICE, GENERAL_RESOURCE, LOCATION_RESOURCE, PERSONNEL_RESOURCE. The kept pieces are
        /// joined with a carriage return. Example: RGS gives "A", SERVICE holds two items giving
        /// "B" and "", and the rest are null, so the result is "A\rB". With nothing set, the result
        /// is an empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var writtenSegments = new List<string>();
            string myResult = null;
  
            if (this.RGS != null)
            {
                myResult = this.RGS.GetER7(options);

                if (!string.IsNullOrEmpty(myResult))
                {
                    writtenSegments.Add(myResult);
                }
            }

            if (this.SERVICE != null && this.SERVICE.Length > 0)
            {
                for (int i = 0; i < this.SERVICE.Length; i++)
                {
                    myResult = this.SERVICE[i].GetER7(options);

                    if (!string.IsNullOrEmpty(myResult))
                    {
                        writtenSegments.Add(myResult);
                    }
                }
            }

            if (this.GENERAL_RESOURCE != null && this.GENERAL_RESOURCE.Length > 0)
            {
                for (int i = 0; i < this.GENERAL_RESOURCE.Length; i++)
                {
                    myResult = this.GENERAL_RESOURCE[i].GetER7(options);

                    if (!string.IsNullOrEmpty(myResult))
                    {
                        writtenSegments.Add(myResult);
                    }
                }
            }

            if (this.LOCATION_RESOURCE != null && this.LOCATION_RESOURCE.Length > 0)
            {
                for (int i = 0; i < this.LOCATION_RESOURCE.Length; i++)
                {
                    myResult = this.LOCATION_RESOURCE[i].GetER7(options);

                    if (!string.IsNullOrEmpty(myResult))
                    {
                        writtenSegments.Add(myResult);
                    }
                }
            }

            if (this.PERSONNEL_RESOURCE != null && this.PERSONNEL_RESOURCE.Length > 0)
            {
                for (int i = 0; i < this.PERSONNEL_RESOURCE.Length; i++)
                {
                    myResult = this.PERSONNEL_RESOURCE[i].GetER7(options);

                    if (!string.IsNullOrEmpty(myResult))
                    {
                        writtenSegments.Add(myResult);
                    }
                }
            }

            // No carriage return is added after the last piece.
            return string.Join("\r", writtenSegments.ToArray());
        
        }

    }
}
