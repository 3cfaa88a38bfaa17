/*
 * Holds one row-definition group: a single RDF segment followed by a repeatable list of RDT
 * segments. CanConsume looks at the next segment line and decides whether the group can start
 * there. ConsumeTextSegmentsForGroup then takes RDF and RDT off the shared segment stack, in that
 * order. GetER7 turns the parts back into text separated by carriage returns. The required flags
 * come from a static map that is built once for the class.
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
	public class ROW_DEFINITION_RDY_Z80 : AbstractGroup {
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "RDF")]
		[PropertyClassification("8 RDF", 8)]
		public RDF RDF {get;  set;}
		
		[DataMember]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "RDT")]
		[PropertyClassification("9 RDT", 9)]
		public RDT[] RDT {get;  set;}
		
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
		  this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
		  this.RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
		}
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
		  bool match = availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase);
		  // If RDF is required for the version, a line that does not start with RDF returns false
		  // here and RDT is never tried. The prefix test ignores case, so "rdf" also matches.
		  if (IsRequired("RDF", options.Version) || match) {
		    return match;
		  }
		  match = availableData.StartsWith("RDT", StringComparison.OrdinalIgnoreCase);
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
		static ROW_DEFINITION_RDY_Z80()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROW_DEFINITION_RDY_Z80));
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
		
		  // Empty or missing parts are dropped before joining. For example, an RDF giving "RDF|a"
		  // plus RDT entries giving "RDT|1" and "" produce "RDF|a\rRDT|1". With nothing set, the
		  // result is an empty string.
		  return string.Join("\r", retVal.ToArray());
		}
		
		
	}
}
