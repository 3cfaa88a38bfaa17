/*
 * Represents a row-definition group with one RDF segment and zero or more RDT segments, declared
 * for every version from v24 to v281. CanConsume is the parser's entry test on a single line.
 * ConsumeTextSegmentsForGroup pops the RDF and RDT segments from the shared stack in that order.
 * GetER7 rebuilds the text from whatever was parsed or set. A static map of required flags, filled
 * in the static constructor, lets the required checks vary by version.
 */
using System;
using TorveNor.Design.Properties;
using TorveNor;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
namespace FenveLix {
	[DataContract]
	public class ROW_DEFINITION_RTB_K13 : AbstractGroup {
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// In every listed version RDF is marked required and non-repeating, while the RDT property
		/// below is optional and repeating in each.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[PropertyClassification("9 RDF", 9)]
		public RDF RDF {get;  set;}
		
		[DataMember]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "RDT")]
		[PropertyClassification("12 RDT", 12)]
		public RDT[] RDT {get;  set;}
		
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
		  // The order of these two calls must stay as it is. Both read the same stack, so swapping
		  // them would look for RDT segments before the RDF that precedes them.
		  this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
		  this.RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
		}
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
		  // Only the start of the line is compared, ignoring case. Any line beginning with these
		  // three letters counts as a match, whatever follows them.
		  bool match = availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase);
		  if (IsRequired("RDF", options.Version) || match) {
		    return match;
		  }
		  match = availableData.StartsWith("RDT", StringComparison.OrdinalIgnoreCase);
		  // Reached only when RDF did not match and is not reported as required. In that case an
		  // RDT line alone is enough to start the group.
		  if (IsRequired("RDT", options.Version) || match) {
		    return match;
		  }
		  return false;
		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
					
		public override string HL7ENTITY_TYPE_NAME {
			get { return "ROW_DEFINITION"; }
		}
		static ROW_DEFINITION_RTB_K13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The class's own type is passed so the map is built from this class's attributes, not
			// those of another group.
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROW_DEFINITION_RTB_K13));
		}
		public override string GetER7(HL7ParserOptions options)
		{
		  List<string> retVal = new List<string>();
		  if (this.RDF != null) {
		    string rdfRet = RDF.GetER7(options);
		    if (!string.IsNullOrEmpty(rdfRet)) {
		      retVal.Add(rdfRet);
		    }
		
		  }
		
		  if (this.RDT != null && this.RDT.Length > 0) {
		    for (int i = 0; i < this.RDT.Length; i++) {
		      string rdtRet = RDT[i].GetER7(options);
		      if (!string.IsNullOrEmpty(rdtRet)) {
		        retVal.Add(rdtRet);
		      }
		
		    }
		
		  }
		
		  // Segments are separated by a single carriage return with no trailing one. For example,
		  // RDF plus two non-empty RDT entries yield three lines joined by two "\r".
		  return string.Join("\r", retVal.ToArray());
		}
		
		
	}
}
