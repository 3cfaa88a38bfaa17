/*
 * Holds one RDF segment followed by any number of RDT segments, filled from a stack of segment
 * strings and written back as ER7 text. The members are handled in RDF, RDT order when testing,
 * parsing and writing, and a static map built once for the type is shared by all instances.
 */
using System;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class ROW_DEFINITION_QBP_K13 : AbstractGroup
	{			
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		static ROW_DEFINITION_QBP_K13()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROW_DEFINITION_QBP_K13)); 
		}

		/// <summary>
		/// Unlike the ROLE groups, this one declares only v24 and v25 attributes.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "RDF")]
		[PropertyClassification("9 RDF", 9)]
		public RDF RDF { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "RDT")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "RDT")]
		[PropertyClassification("12 RDT", 12)]
		public RDT[] RDT { get; set; }


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF"); 
			this.RDT = this.PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, ("RDT"));
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// With RDF required, the answer is whether the line starts with RDF, so "RDT|..."
			// gives false; if RDF is optional and absent, RDT is tested next.
			if(IsRequired("RDF", options.Version) || (availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase)))
				return availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase); 

			if(IsRequired("RDT", options.Version) || (availableData.StartsWith("RDT", StringComparison.OrdinalIgnoreCase)))
				return availableData.StartsWith("RDT", StringComparison.OrdinalIgnoreCase); 

			// Also the result when neither segment is required and the line starts with neither
			// name.
			return false; 
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return ROW_DEFINITION_QBP_K13.SEGMENT_VERSION_REQUIRED_MAP; 
			}
		}
		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "ROW_DEFINITION";
			}
		}
		
				
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> groupComponents = new List<string>();
			
			if(this.RDF != null) 
			{
				string tmp = this.RDF.GetER7(options);
				if(!String.IsNullOrEmpty(tmp))
					groupComponents.Add(tmp);
			}
			
			if((this.RDT != null) && (this.RDT.Length != 0))
			{
				for(int repeatIndex = 0; repeatIndex < this.RDT.Length; repeatIndex++)
				{
					string tmp = this.RDT[repeatIndex].GetER7(options);
					if(!String.IsNullOrEmpty(tmp))
						groupComponents.Add(tmp);
				}
			}
			
			// RDF text "RDF|a" and two RDT repeats "RDT|b" and "" yield "RDF|a\rRDT|b", since
			// empty parts are dropped.
			return String.Join("\r", groupComponents.ToArray());
		}
	}
}
