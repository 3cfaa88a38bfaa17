using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{

    /// <summary>
    /// ORDER_ORP_O10 is a Class that extends <see cref="WelriFen.DataTypes.AbstractGroup" />
    /// </summary>
	[DataContract]
	public partial class ORDER_ORP_O10 : AbstractGroup
	{

	    //Member Properties
		
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


		/// <summary>
		/// ORC is required in every listed version, which makes this group start only on an ORC
		/// line.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of ORC
		/// </summary>
		[PropertyClassification("21 ORC", 21)]
		[HL7Field(HL7Version.v24, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 12, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 12, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 13, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 13, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 13, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 13, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		

		/// <summary>
		/// ORDER_DETAIL is a child group, not a segment, and is optional in every version. It is
		/// marked non-repeating for v26 and v281 but repeating for the others, yet the property is
		/// always an array.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of ORDER_DETAIL
		/// </summary>
		[PropertyClassification("22 ORDER_DETAIL", 22)]
		[HL7Field(HL7Version.v24, 22, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "ORDER_DETAIL_ORP_O10")]
        [HL7Field(HL7Version.v25, 17, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "ORDER_DETAIL_ORP_O10")]
		[HL7Field(HL7Version.v251, 17, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "ORDER_DETAIL_ORP_O10")]
		[HL7Field(HL7Version.v26, 18, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "ORDER_DETAIL_ORP_O10")]
		[HL7Field(HL7Version.v27, 19, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "ORDER_DETAIL_ORP_O10")]
		[HL7Field(HL7Version.v28, 19, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "ORDER_DETAIL_ORP_O10")]
		[HL7Field(HL7Version.v281, 19, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "ORDER_DETAIL_ORP_O10")]
		public ORDER_DETAIL_ORP_O10[] ORDER_DETAIL { get; set; }
		


		//Abstract method implementaions
		/// <summary>
        /// Parses the segment data, popping and parsing each segment and child group of this group in order
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// ORC must be consumed before the child groups, because the stack is read top-down in
			// message order.
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
 
			// ProcessGroupArray delegates to ORDER_DETAIL_ORP_O10 to consume as many detail groups
			// as follow.
			ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_ORP_O10>(availableData, options, "ORDER_DETAIL");
        }

		/// <summary>
		/// Checks if the text can be consumed. This simply matches the first three characters of the 
        /// segment type of this group to see if it matches. This is required in a group if any of its
        /// required segments are required
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			var matchesORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            // Since ORC is required, this line decides the result, and the child-group probe below
            // is reached only if the map marks ORC optional.
            if (IsRequired("ORC", options.Version) || matchesORC) return matchesORC;

			// A throwaway instance is created only to ask the child group whether it can consume
			// the text. It is never kept.
			var ORDER_DETAILChildGroup = new ORDER_DETAIL_ORP_O10();
			var ORDER_DETAILCanConsume = ORDER_DETAILChildGroup.CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL", options.Version) || ORDER_DETAILCanConsume) return ORDER_DETAILCanConsume;

            return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
			get
			{
				return ORDER_ORP_O10.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}


        //Overriding methods from AbstractHL7ParseableEntity
		/// <summary>
		/// The type name converted based on the class name, since by XML default it will be like ORDER_ORN_O08
		/// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            // The name is shared with the other ORDER groups, so it does not identify this message
            // type by itself.
            get { return "ORDER"; }
        }

		/// <summary>
		/// Static constructor to setup the segment mapping based on the properties in this class
		/// </summary>
		static ORDER_ORP_O10()
        {
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORP_O10));
		}

		/// <summary>
		/// Converts the data to ER7 (HL7 pipe-delimited) for all the segments in this class
		/// </summary>
		/// <param name="options">Options for the serialization process</param>
		/// <returns>The HL7 pipe-delimited format which is the ER7 encoding ruleset</returns>
		public override string GetER7(HL7ParserOptions options)
        {
			var writingList = new List<string>();

			if (this.ORC != null)
            {
				string ORCER7= this.ORC.GetER7(options);
				if(!string.IsNullOrEmpty(ORCER7))
                {
				    writingList.Add(ORCER7);
				}
			}
			// Each detail group writes its own carriage-return-joined text. Joining again here
			// puts one carriage return between groups.
			if (this.ORDER_DETAIL != null && this.ORDER_DETAIL.Length > 0)
            {
				for(int i = 0; i < this.ORDER_DETAIL.Length; i++)
                {
					string ORDER_DETAILER7 = this.ORDER_DETAIL[i].GetER7(options);
					if (!string.IsNullOrEmpty(ORDER_DETAILER7))
                    {
						writingList.Add(ORDER_DETAILER7);
					}
				}
			}

			return string.Join("\r", writingList.ToArray());
		}
    }
}
