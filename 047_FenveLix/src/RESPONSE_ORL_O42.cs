/*
 * Holds the RESPONSE group of an ORL_O42 message: repeating PATIENT groups followed by repeating
 * SPECIMEN groups, declared only for v281. CanConsume checks a fresh instance of each child in
 * that order to see whether a line can start the group. ConsumeTextSegmentsForGroup fills both
 * properties from one shared stack, and GetER7 serializes them back joined by carriage returns.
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
	public class RESPONSE_ORL_O42 : AbstractGroup
	{
		static RESPONSE_ORL_O42()// Sets up a dictionary for quick lookup of segments required for parsing/validation
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORL_O42));
		}

		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		
		
		/// <summary>
		/// Position 8, repeating and optional, declared for v281 alone.
		/// </summary>
		[DataMember(Name="PATIENT")]
		[TorveNor.Design.Properties.PropertyClassification("8 PATIENT", 8)]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O42")]
		public PATIENT_ORL_O42[] PATIENT{get; set;}
		
		/// <summary>
		/// Position 12, repeating and optional, declared for v281 alone.
		/// </summary>
		[DataMember(Name="SPECIMEN")]
		[TorveNor.Design.Properties.PropertyClassification("12 SPECIMEN", 12)]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O42")]
		public SPECIMEN_ORL_O42[] SPECIMEN{get; set;}
		
		
			
		/// <summary>
		/// Both calls pop from the same stack, so PATIENT gets first claim on the lines and
		/// SPECIMEN takes from what remains.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_ORL_O42>(availableData, options, "PATIENT");
			SPECIMEN = ProcessGroupArray<SPECIMEN_ORL_O42>(availableData, options, "SPECIMEN");
		}

		/// <summary>
		/// Stops at PATIENT whenever it is required or accepts the line. Only an optional PATIENT
		/// that rejects the line lets SPECIMEN be tried, and if SPECIMEN is also optional and
		/// rejects it the answer is false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			PATIENT_ORL_O42 child_PATIENT = new PATIENT_ORL_O42();
			bool verifyChild_PATIENT = child_PATIENT.CanConsume(availableData, options);
			if(IsRequired("PATIENT", options.Version) || verifyChild_PATIENT)// If the data is required or we can parse it, parse it!
				return verifyChild_PATIENT;
			SPECIMEN_ORL_O42 child_SPECIMEN = new SPECIMEN_ORL_O42();
			bool verifyChild_SPECIMEN = child_SPECIMEN.CanConsume(availableData, options);
			if(IsRequired("SPECIMEN", options.Version) || verifyChild_SPECIMEN)// If the data is required or we can parse it, parse it!
				return verifyChild_SPECIMEN;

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
		/// PATIENT output comes first, then SPECIMEN. Null arrays and empty child outputs are left
		/// out, so a single SPECIMEN writing "S" with no PATIENT gives just "S".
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
			if (SPECIMEN != null && SPECIMEN.Length > 0)
			{
			
				for(int i = 0; i < SPECIMEN.Length; i++)
				{
					string fieldST = SPECIMEN[i].GetER7(options);
					if (!string.IsNullOrEmpty(fieldST))
					{
						fieldStrings.Add(fieldST);
					}
				
				}
			}
			return string.Join("\r", fieldStrings.ToArray());
		}
	}}
