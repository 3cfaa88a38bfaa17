/*
 * Holds the RESPONSE group of an ORL_O40 message, which has PATIENT as its only child. CanConsume
 * asks a fresh PATIENT_ORL_O40 whether it accepts a line. ConsumeTextSegmentsForGroup fills
 * PATIENT from the shared stack, and GetER7 writes the groups back out separated by carriage
 * returns.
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
	public class RESPONSE_ORL_O40 : AbstractGroup
	{
		static RESPONSE_ORL_O40()// Sets up a dictionary for quick lookup of segments required for parsing/validation
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORL_O40));
		}

		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		
		
		/// <summary>
		/// Repeating in v27 but marked non-repeating in v28 and v281, yet the property is an array
		/// for all three.
		/// </summary>
		[DataMember(Name="PATIENT")]
		[TorveNor.Design.Properties.PropertyClassification("8 PATIENT", 8)]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O40")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORL_O40")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_ORL_O40")]
		public PATIENT_ORL_O40[] PATIENT{get; set;}
		
		
			
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_ORL_O40>(availableData, options, "PATIENT");
		}

		/// <summary>
		/// Both exits return either the child's answer or false when that answer is false. The
		/// result therefore always equals verifyChild_PATIENT, whatever IsRequired reports.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			PATIENT_ORL_O40 child_PATIENT = new PATIENT_ORL_O40();
			bool verifyChild_PATIENT = child_PATIENT.CanConsume(availableData, options);
			if(IsRequired("PATIENT", options.Version) || verifyChild_PATIENT)// If the data is required or we can parse it, parse it!
				return verifyChild_PATIENT;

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
		/// A null or empty PATIENT gives an empty string. Groups whose own output is empty are
		/// dropped instead of leaving blank lines.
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
			return string.Join("\r", fieldStrings.ToArray());
		}
	}}
