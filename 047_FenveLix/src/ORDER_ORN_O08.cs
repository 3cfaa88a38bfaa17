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
    /// ORDER_ORN_O08 is a Class that extends <see cref="WelriFen.DataTypes.AbstractGroup" />
    /// </summary>
	[DataContract]
	public partial class ORDER_ORN_O08 : AbstractGroup
	{

	    //Member Properties
		
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


		/// <summary>
		/// The HL7Field attributes are what the static constructor reads into
		/// SEGMENT_VERSION_REQUIRED_MAP, so required flags and positions here drive both parsing
		/// and CanConsume. ORC is required in every listed version, from v24 through v281.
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
		[HL7Field(HL7Version.v28, 14, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 14, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of RQD
		/// </summary>
		[PropertyClassification("22 RQD", 22)]
		[HL7Field(HL7Version.v24, 22, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v25, 17, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v251, 17, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v26, 18, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v27, 18, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v28, 20, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v281, 20, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		public RQD RQD { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of RQ1
		/// </summary>
		[PropertyClassification("24 RQ1", 24)]
		[HL7Field(HL7Version.v24, 24, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v25, 18, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v251, 18, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v26, 19, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v27, 19, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v28, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v281, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.False, "RQ1")]
		public RQ1 RQ1 { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of NTE
		/// </summary>
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v24, 8, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 5, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 6, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 6, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 6, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 6, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		


		//Abstract method implementaions
		/// <summary>
        /// Parses the segment data, popping and parsing each segment of this group in order
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// The order of these pops must match the segment order in the message, because each
			// call takes from the top of the shared stack. Reordering them would pair text with
			// the wrong segment type.
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
 
			this.RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
 
			this.RQ1 = PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1");
 
			// NTE repeats, so the array variant is used and may take several consecutive NTE
			// segments. It is optional in every version listed, so an absent NTE is not an error.
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

		/// <summary>
		/// Checks if the text can be consumed. This simply matches the first three characters of the 
        /// segment type of this group to see if it matches. This is required in a group if any of its
        /// required segments are required
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// The checks run in segment order and stop at the first required segment. ORC is
			// required in all listed versions, so in practice only text starting with ORC is
			// accepted and the later checks are never reached.
			var matchesORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            // If the segment is required, the answer is fixed by whether it matches. If it is
            // optional and does not match, the loop moves on to the next candidate segment. The
            // comparison ignores case, so "orc" also matches.
            if (IsRequired("ORC", options.Version) || matchesORC) return matchesORC;

			var matchesRQD = availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RQD", options.Version) || matchesRQD) return matchesRQD;

			var matchesRQ1 = availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RQ1", options.Version) || matchesRQ1) return matchesRQ1;

			var matchesNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || matchesNTE) return matchesNTE;

            // Reached only when every segment is optional and none matches, meaning this text does
            // not start an ORDER group.
            return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
			get
			{
				return ORDER_ORN_O08.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}


        //Overriding methods from AbstractHL7ParseableEntity
		/// <summary>
		/// The type name converted based on the class name, since by XML default it will be like ORDER_ORN_O08
		/// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            // Several ORDER_* classes return the same "ORDER" name. The message-type suffix lives
            // only in the class name.
            get { return "ORDER"; }
        }

		/// <summary>
		/// Static constructor to setup the segment mapping based on the properties in this class
		/// </summary>
		static ORDER_ORN_O08()
        {
			// This runs once per type, before first use, and fills the shared dictionary that
			// MAP_OF_SEGMENT_TO_REQUIRED hands to IsRequired.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORN_O08));
		}

		/// <summary>
		/// Converts the data to ER7 (HL7 pipe-delimited) for all the segments in this class
		/// </summary>
		/// <param name="options">Options for the serialization process</param>
		/// <returns>The HL7 pipe-delimited format which is the ER7 encoding ruleset</returns>
		public override string GetER7(HL7ParserOptions options)
        {
			// Segments are written in declaration order. Null segments and ones that render to
			// empty text are left out, so no blank lines appear between segments.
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
			if (this.RQ1 != null)
            {
				string RQ1ER7= this.RQ1.GetER7(options);
				if(!string.IsNullOrEmpty(RQ1ER7))
                {
				    writingList.Add(RQ1ER7);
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

			// Segments are separated by a carriage return with no trailing separator. For example,
			// ORC and RQD give "ORC...\rRQD...". An empty group returns an empty string.
			return string.Join("\r", writingList.ToArray());
		}
    }
}
