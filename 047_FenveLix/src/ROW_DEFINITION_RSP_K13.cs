/*
 * Describes a row-definition group with one RDF segment and any number of RDT segments; its field
 * attributes list only version v24. CanConsume checks a line against the RDF prefix and then the
 * RDT prefix. ConsumeTextSegmentsForGroup fills the two properties from the shared stack in that
 * order. GetER7 joins their text with carriage returns.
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
	public class ROW_DEFINITION_RSP_K13 : AbstractGroup {
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		[DataMember]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[PropertyClassification("9 RDF", 9)]
		public RDF RDF {get;  set;}
		
		[DataMember]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "RDT")]
		[PropertyClassification("12 RDT", 12)]
		public RDT[] RDT {get;  set;}
		
		internal override void ConsumeTextSegmentsForGroup (Stack<string> availableData, HL7ParserOptions options)
		{
		  this.RDF = PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
		  this.RDT = PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
		}
		/// <summary>
		/// Returns false when neither prefix matches. availableData must not be null, because
		/// StartsWith is called on it directly.
		/// </summary>
		internal override bool CanConsume (string availableData, HL7ParserOptions options)
		{
		  bool match = availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase);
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
		static ROW_DEFINITION_RSP_K13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROW_DEFINITION_RSP_K13));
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
		
		  // A null or empty RDT array adds nothing. Each entry's text is kept only when it is
		  // non-empty, so no blank lines appear between segments.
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
