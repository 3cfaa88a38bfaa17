/*
 * Models one ORDER group of an HL7 message and converts it between ER7 text and typed segment
 * objects. While parsing, CanConsume decides from the next segment line whether this group starts
 * there. ConsumeTextSegmentsForGroup then pops ORC, OBR, RQD, RQ1, RXO, ODS and ODT, plus
 * repeating NTE and CTI, from a shared stack in a fixed order. The static constructor passes the
 * class type and a per-class map to SetupStaticPropertyMap, and that map is exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 writes the filled segments back in the same order.
 */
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
    /// ORDER_ORR_O02 is a Class that extends <see cref="WelriFen.DataTypes.AbstractGroup" />
    /// </summary>
	[DataContract]
	public partial class ORDER_ORR_O02 : AbstractGroup
	{

	    //Member Properties
		
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


		/// <summary>
		/// ORC is declared required and non-repeating for every listed version from v23 to v26. Its
		/// CanConsume check comes first, so whenever it is required it alone decides whether the
		/// group starts.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of ORC
		/// </summary>
		[PropertyClassification("23 ORC", 23)]
		[HL7Field(HL7Version.v23, 23, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v24, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 11, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 11, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 11, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ORC")]
		public ORC ORC { get; set; }
		

		/// <summary>
		/// OBR follows ORC in both parse and write order and, like ORC, is a single required
		/// segment in every listed version.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of OBR
		/// </summary>
		[PropertyClassification("25 OBR", 25)]
		[HL7Field(HL7Version.v23, 25, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 23, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v24, 23, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v25, 13, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v251, 13, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "OBR")]
		[HL7Field(HL7Version.v26, 13, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "OBR")]
		public OBR OBR { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of RQD
		/// </summary>
		[PropertyClassification("27 RQD", 27)]
		[HL7Field(HL7Version.v23, 27, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v231, 25, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v24, 25, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v25, 15, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v251, 15, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v26, 15, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQD")]
		public RQD RQD { get; set; }
		

		/// <summary>
		/// RQ1, like RQD, RXO, ODS and ODT, carries Required.True and Repeat.False for all six
		/// listed versions, which is why each of them is held as a single object rather than an
		/// array.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of RQ1
		/// </summary>
		[PropertyClassification("29 RQ1", 29)]
		[HL7Field(HL7Version.v23, 29, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQ1")]
        [HL7Field(HL7Version.v231, 27, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQ1")]
		[HL7Field(HL7Version.v24, 27, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQ1")]
		[HL7Field(HL7Version.v25, 17, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQ1")]
		[HL7Field(HL7Version.v251, 17, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQ1")]
		[HL7Field(HL7Version.v26, 17, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RQ1")]
		public RQ1 RQ1 { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of RXO
		/// </summary>
		[PropertyClassification("31 RXO", 31)]
		[HL7Field(HL7Version.v23, 31, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v231, 29, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v24, 29, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v25, 19, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v251, 19, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RXO")]
		[HL7Field(HL7Version.v26, 19, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "RXO")]
		public RXO RXO { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of ODS
		/// </summary>
		[PropertyClassification("33 ODS", 33)]
		[HL7Field(HL7Version.v23, 33, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v231, 31, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v24, 31, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v25, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v251, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODS")]
		[HL7Field(HL7Version.v26, 21, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODS")]
		public ODS ODS { get; set; }
		

		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of ODT
		/// </summary>
		[PropertyClassification("35 ODT", 35)]
		[HL7Field(HL7Version.v23, 35, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODT")]
        [HL7Field(HL7Version.v231, 33, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v24, 33, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v25, 23, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v251, 23, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODT")]
		[HL7Field(HL7Version.v26, 23, WelriFen.HL7Repeat.False, WelriFen.HL7Required.True, "ODT")]
		public ODT ODT { get; set; }
		

		/// <summary>
		/// NTE is an array with Repeat.True and Required.False in every version, so it is filled by
		/// the array variant of the pop helper.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of NTE
		/// </summary>
		[PropertyClassification("8 NTE", 8)]
		[HL7Field(HL7Version.v23, 8, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 8, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 4, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 4, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }
		

		/// <summary>
		/// CTI is last in both the parse order and the write order, after all NTE entries.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		/// <summary>
		/// Gets or sets the value of CTI
		/// </summary>
		[PropertyClassification("48 CTI", 48)]
		[HL7Field(HL7Version.v23, 48, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v231, 38, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v24, 37, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v25, 26, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 26, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 26, WelriFen.HL7Repeat.True, WelriFen.HL7Required.False, "CTI")]
		public CTI[] CTI { get; set; }
		


		//Abstract method implementaions
		/// <summary>
        /// Parses the segment data, popping and parsing each segment of this group in order
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Every call takes from the same stack, so these assignments must stay in this order.
			// Moving one would make it read a segment meant for a neighbour.
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
 
			this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
 
			this.RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
 
			this.RQ1 = PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1");
 
			this.RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
 
			this.ODS = PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
 
			this.ODT = PopSegmentParseAndCheckRequired<ODT>(availableData, options, "ODT");
 
			// Repeating segments use the array helper, which returns NTE[] rather than a single
			// segment.
			this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
 
			this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        }

		/// <summary>
		/// Checks if the text can be consumed. This simply matches the first three characters of the 
        /// segment type of this group to see if it matches. This is required in a group if any of its
        /// required segments are required
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			// Only the first three characters are compared, ignoring case. A line starting with
			// "orc|" therefore matches, and so does any line that begins with ORC.
			var matchesORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            // The first segment that is either required for options.Version or present ends the
            // search. If ORC is required, the answer is simply whether the line starts with ORC.
            // For example, with ORC required, "OBR|..." returns false here, and OBR is never
            // tested.
            if (IsRequired("ORC", options.Version) || matchesORC) return matchesORC;

			var matchesOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            // Reached only when ORC is optional for this version and the line did not start with
            // ORC. The same rule then applies to OBR, and so on down the list.
            if (IsRequired("OBR", options.Version) || matchesOBR) return matchesOBR;

			var matchesRQD = availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RQD", options.Version) || matchesRQD) return matchesRQD;

			var matchesRQ1 = availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RQ1", options.Version) || matchesRQ1) return matchesRQ1;

			var matchesRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXO", options.Version) || matchesRXO) return matchesRXO;

			var matchesODS = availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ODS", options.Version) || matchesODS) return matchesODS;

			var matchesODT = availableData.StartsWith("ODT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ODT", options.Version) || matchesODT) return matchesODT;

			var matchesNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Trace: if every single segment above were optional for the version and the line
            // began with "NTE", each earlier check falls through and this returns true.
            if (IsRequired("NTE", options.Version) || matchesNTE) return matchesNTE;

			var matchesCTI = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CTI", options.Version) || matchesCTI) return matchesCTI;

            // Reached only when no segment is required for the version and none of the nine
            // prefixes matched the line.
            return false;
		}

		/// <summary>
		/// Returns the class's static map, so every instance shares one map that the static
		/// constructor fills.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
			get
			{
				return ORDER_ORR_O02.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}


        //Overriding methods from AbstractHL7ParseableEntity
		/// <summary>
		/// The type name converted based on the class name, since by XML default it will be like ORDER_ORR_O02
		/// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            // Returns the group name without the message suffix carried in the class name.
            get { return "ORDER"; }
        }

		/// <summary>
		/// Static constructor to setup the segment mapping based on the properties in this class
		/// </summary>
		static ORDER_ORR_O02()
        {
			// C# runs a static constructor once, before the type is first used. The shared map is
			// therefore populated before any instance reads it through MAP_OF_SEGMENT_TO_REQUIRED.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORR_O02));
		}

		/// <summary>
		/// Converts the data to ER7 (HL7 pipe-delimited) for all the segments in this class
		/// </summary>
		/// <param name="options">Options for the serialization process</param>
		/// <returns>The HL7 pipe-delimited format which is the ER7 encoding ruleset</returns>
		public override string GetER7(HL7ParserOptions options)
        {
			// Collects one ER7 string per written segment, in the same order
			// ConsumeTextSegmentsForGroup reads them.
			var writingList = new List<string>();

			// Unset segments are skipped, so a group left without a segment is written without it.
			if (this.ORC != null)
            {
				string ORCER7= this.ORC.GetER7(options);
				// Empty output is dropped so that the join below produces no blank segment line.
				if(!string.IsNullOrEmpty(ORCER7))
                {
				    writingList.Add(ORCER7);
				}
			}
			if (this.OBR != null)
            {
				string OBRER7= this.OBR.GetER7(options);
				if(!string.IsNullOrEmpty(OBRER7))
                {
				    writingList.Add(OBRER7);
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
			if (this.RXO != null)
            {
				string RXOER7= this.RXO.GetER7(options);
				if(!string.IsNullOrEmpty(RXOER7))
                {
				    writingList.Add(RXOER7);
				}
			}
			if (this.ODS != null)
            {
				string ODSER7= this.ODS.GetER7(options);
				if(!string.IsNullOrEmpty(ODSER7))
                {
				    writingList.Add(ODSER7);
				}
			}
			if (this.ODT != null)
            {
				string ODTER7= this.ODT.GetER7(options);
				if(!string.IsNullOrEmpty(ODTER7))
                {
				    writingList.Add(ODTER7);
				}
			}
			// A null or empty array adds nothing. Otherwise each element is written in array
			// order, again skipping empty results.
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
			// CTI entries come after all NTE entries, matching the parse order.
			if (this.CTI != null && this.CTI.Length > 0)
            {
				for(int i = 0; i < this.CTI.Length; i++)
                {
					string CTIER7 = this.CTI[i].GetER7(options);
					if (!string.IsNullOrEmpty(CTIER7))
                    {
						writingList.Add(CTIER7);
					}
				}
			}

			// Segments are separated by a carriage return, with none after the last. Example: with
			// only ORC and RQD set, the result is the ORC text, "\r", then the RQD text. With
			// nothing set, the result is an empty string.
			return string.Join("\r", writingList.ToArray());
		}
    }
}
