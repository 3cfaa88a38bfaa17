/*
 * Represents a row-definition group made of one required RDF segment and an optional, repeating
 * run of RDT segments. Parsing goes through CanConsume, which only inspects a segment line, and
 * ConsumeTextSegmentsForGroup, which pops RDF and then RDT from the shared stack. GetER7 goes the
 * other way and rebuilds text from whichever parts are set.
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
	public class ROW_DEFINITION_RSP_K11 : AbstractGroup {
		/// <summary>
		/// The map is static, so one map serves every instance of this class. The static
		/// constructor fills it before any instance member can read it through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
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
		  // This runs after RDF, so the RDT entries are read from whatever follows RDF on the
		  // stack.
		  this.RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
		}
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
		  bool match = availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase);
		  if (IsRequired("RDF", options.Version) || match) {
		    return match;
		  }
		  // This is reached only when RDF neither matched nor is reported as required for the
		  // version. A line such as "RDT|x" then returns true, so the group can start at an RDT
		  // segment.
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
		static ROW_DEFINITION_RSP_K11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROW_DEFINITION_RSP_K11));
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
		
		  return string.Join("\r", retVal.ToArray());
		}
		
		
	}
}
