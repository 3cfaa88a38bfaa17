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
    /// ORDER_ORS_O02 is a Class that extends <see cref="WelriFen.DataTypes.AbstractGroup" />
    /// </summary>
	[DataContract]
	public partial class ORDER_ORS_O02 : AbstractGroup
	{

	    //Member Properties
		
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


		/// <summary>
		/// Only v231 is mapped, so for any other options.Version this group has no required-segment
		/// entries for IsRequired to read.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of ORC
		/// </summary>
		[PropertyClassification("21 ORC", 21)]
		[HL7Field(HL7Version.v231, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of RQD
		/// </summary>
		[PropertyClassification("22 RQD", 22)]
		[HL7Field(HL7Version.v231, 22, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		public RQD RQD { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of NTE
		/// </summary>
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v231, 8, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		


		//Abstract method implementaions
		/// <summary>
        /// Parses the segment data, popping and parsing each segment of this group in order
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// ORC and then RQD are required for v231 and must appear in this order, followed by
			// optional repeating NTE segments.
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
 
			this.RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
 
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

		/// <summary>
		/// Checks if the text can be consumed. This simply matches the first three characters of the 
        /// segment type of this group to see if it matches. This is required in a group if any of its
        /// required segments are required
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// With v231, ORC is required, so the result is decided by the ORC prefix alone.
			var matchesORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || matchesORC) return matchesORC;

			var matchesRQD = availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RQD", options.Version) || matchesRQD) return matchesRQD;

			var matchesNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || matchesNTE) return matchesNTE;

            return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
			get
			{
				return ORDER_ORS_O02.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}


        //Overriding methods from AbstractHL7ParseableEntity
		/// <summary>
		/// The type name converted based on the class name, since by XML default it will be like ORDER_ORS_O02
		/// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ORDER"; }
        }

		/// <summary>
		/// Static constructor to setup the segment mapping based on the properties in this class
		/// </summary>
		static ORDER_ORS_O02()
        {
			// The map is built from the single-version attributes above, so it holds v231 data
			// only.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORS_O02));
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
			if (this.RQD != null)
            {
				string RQDER7= this.RQD.GetER7(options);
				if(!string.IsNullOrEmpty(RQDER7))
                {
				    writingList.Add(RQDER7);
				}
			}
			if (this.NTE != null && this.NTE.Length > 0)
            {
				for(int i = 0; i < this.NTE.Length; i++)
                {
					string NTEER7 = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(NTEER7))
                    {
						writingList.Add(NTEER7);
					}
				}
			}

			// This returns an empty string when all three parts are null or render empty.
			return string.Join("\r", writingList.ToArray());
		}
    }
}
