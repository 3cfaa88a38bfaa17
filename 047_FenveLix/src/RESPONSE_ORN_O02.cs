/*
 * Holds the RESPONSE group of an ORN_O02 message, declared for v23 and v231: optional PATIENT
 * groups and required repeating ORDER groups. CanConsume tests a fresh instance of each child in
 * that order against one line. ConsumeTextSegmentsForGroup fills both properties from one shared
 * stack. GetER7 writes them back in the same order, joined by carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;

namespace FenveLix 
{	
	[DataContract()]
	public class RESPONSE_ORN_O02 : AbstractGroup
	{
		static RESPONSE_ORN_O02()// Sets up a dictionary for quick lookup of segments required for parsing/validation
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORN_O02));
		}

		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		
		
		/// <summary>
		/// Position 8 and non-repeating in v23, position 12 and repeating in v231, optional in
		/// both. The property is an array either way.
		/// </summary>
		[DataMember(Name="PATIENT")]
		[TorveNor.Design.Properties.PropertyClassification("8 PATIENT", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORN_O02")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "PATIENT_ORN_O02")]
		public PATIENT_ORN_O02[] PATIENT{get; set;}
		
		/// <summary>
		/// Required and repeating in both versions, at position 46 in v23 and position 20 in v231.
		/// </summary>
		[DataMember(Name="ORDER")]
		[TorveNor.Design.Properties.PropertyClassification("46 ORDER", 46)]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.True, "ORDER_ORN_O02")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.True, "ORDER_ORN_O02")]
		public ORDER_ORN_O02[] ORDER{get; set;}
		
		
			
		/// <summary>
		/// PATIENT is taken from the shared stack before ORDER. Reversing the calls would change
		/// which lines each property receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_ORN_O02>(availableData, options, "PATIENT");
			ORDER = ProcessGroupArray<ORDER_ORN_O02>(availableData, options, "ORDER");
		}

		/// <summary>
		/// If IsRequired follows the attributes, PATIENT is optional and ORDER required. An
		/// unmatched PATIENT then falls through to ORDER, whose answer is returned either way, so
		/// the final return false is reached only when ORDER is optional for the version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			PATIENT_ORN_O02 child_PATIENT = new PATIENT_ORN_O02();
			bool verifyChild_PATIENT = child_PATIENT.CanConsume(availableData, options);
			if(IsRequired("PATIENT", options.Version) || verifyChild_PATIENT)// If the data is required or we can parse it, parse it!
				return verifyChild_PATIENT;
			ORDER_ORN_O02 child_ORDER = new ORDER_ORN_O02();
			bool verifyChild_ORDER = child_ORDER.CanConsume(availableData, options);
			if(IsRequired("ORDER", options.Version) || verifyChild_ORDER)// If the data is required or we can parse it, parse it!
				return verifyChild_ORDER;

			return false;
		}		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
		{ 
			get{ return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "RESPONSE";}
		}

		/// <summary>
		/// Writes every PATIENT group, then every ORDER group, leaving out null arrays and empty
		/// outputs. A missing PATIENT with ORDER outputs "O1" and "O2" gives "O1\rO2".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> fieldStrings = new List<string>();
			if (PATIENT != null && PATIENT.Length > 0)
			{
			
				for(int i = 0; i < PATIENT.Length; i++)
				{
					string fieldST = PATIENT[i].GetER7(options);
					if (!string.IsNullOrEmpty(fieldST))
					{
						fieldStrings.Add(fieldST);
					}
				
				}
			}
			if (ORDER != null && ORDER.Length > 0)
			{
			
				for(int i = 0; i < ORDER.Length; i++)
				{
					string fieldST = ORDER[i].GetER7(options);
					if (!string.IsNullOrEmpty(fieldST))
					{
						fieldStrings.Add(fieldST);
					}
				
				}
			}
			return string.Join("\r", fieldStrings.ToArray());
		}
	}}
