/*
 * Models a row-definition group whose attributes cover versions v28 and v281: one required RDF
 * followed by optional, repeating RDT segments. Its parse test, its stack consumption and its text
 * output all handle RDF before RDT. The per-version required flags that CanConsume relies on are
 * collected once per class into a static map.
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
	public class ROW_DEFINITION_RSP_Z84 : AbstractGroup {
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[PropertyClassification("9 RDF", 9)]
		public RDF RDF {get;  set;}
		
		[DataMember]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "RDT")]
		[PropertyClassification("10 RDT", 10)]
		public RDT[] RDT {get;  set;}
		
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
		  // RDF is filled from the single-segment helper and RDT from the array helper. This
		  // matches the attributes, which mark RDF as non-repeating and RDT as repeating.
		  this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
		  this.RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
		}
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
		  bool match = availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase);
		  if (IsRequired("RDF", options.Version) || match) {
		    // This returns even when match is false if RDF is required, so a group whose first
		    // line is RDT is rejected in that case.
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
		/// <summary>
		/// Runs once, before the first use of the type. The map behind MAP_OF_SEGMENT_TO_REQUIRED
		/// is therefore filled before any instance member can read it.
		/// </summary>
		static ROW_DEFINITION_RSP_Z84()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROW_DEFINITION_RSP_Z84));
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
		
		  // For example, RDF text "RDF|x" and one RDT giving "RDT|y" produce "RDF|x\rRDT|y". Parts
		  // that are null or give an empty string leave no extra separator.
		  return string.Join("\r", retVal.ToArray());
		}
		
		
	}
}
