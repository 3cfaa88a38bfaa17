/*
 * Holds the RESPONSE group of an ORL_O36 message and converts it between text lines and objects.
 * CanConsume looks at one line and tries the children in declared order to decide whether this
 * group can start there. ConsumeTextSegmentsForGroup then fills the five properties in that same
 * order from one shared stack of lines. GetER7 writes them back out in that order, joined by
 * carriage returns. Which children are required for a version is read through a per-class map that
 * is built once.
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
	public class RESPONSE_ORL_O36 : AbstractGroup
	{
		/// <summary>
		/// Runs once per type before first use, so every instance shares one map. Passing this
		/// exact type keeps its entries apart from those of the other RESPONSE groups.
		/// </summary>
		static RESPONSE_ORL_O36()// Sets up a dictionary for quick lookup of segments required for parsing/validation
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESPONSE_ORL_O36));
		}

		private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		
		
		/// <summary>
		/// Optional and repeating, but only v25 and v251 declare it. No attribute here names v26
		/// through v281.
		/// </summary>
		[DataMember(Name="PATIENT")]
		[TorveNor.Design.Properties.PropertyClassification("7 PATIENT", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O36")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PATIENT_ORL_O36")]
		public PATIENT_ORL_O36[] PATIENT{get; set;}
		
		/// <summary>
		/// Every listed version marks PID required and non-repeating. If IsRequired agrees,
		/// CanConsume never gets past the PID check for a line that PATIENT rejected.
		/// </summary>
		[DataMember(Name="PID")]
		[TorveNor.Design.Properties.PropertyClassification("8 PID", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID{get; set;}
		
		/// <summary>
		/// Position and requirement shift by version: 9 and required in v25, v26 and v251; 10 and
		/// optional in v27; 11 and required in v28; 11 and optional in v281.
		/// </summary>
		[DataMember(Name="SPECIMEN")]
		[TorveNor.Design.Properties.PropertyClassification("9 SPECIMEN", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O36")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O36")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O36")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O36")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "SPECIMEN_ORL_O36")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "SPECIMEN_ORL_O36")]
		public SPECIMEN_ORL_O36[] SPECIMEN{get; set;}
		
		/// <summary>
		/// Declared only for v27, v28 and v281, always at position 9 and optional. It shares
		/// classification 9 with SPECIMEN.
		/// </summary>
		[DataMember(Name="PRT")]
		[TorveNor.Design.Properties.PropertyClassification("9 PRT", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT{get; set;}
		
		[DataMember(Name="ARV")]
		[TorveNor.Design.Properties.PropertyClassification("10 ARV", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV{get; set;}
		
		
			
		/// <summary>
		/// All five calls read the same stack, so reordering them changes which lines each property
		/// receives.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
		{
			PATIENT = ProcessGroupArray<PATIENT_ORL_O36>(availableData, options, "PATIENT");
			PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			SPECIMEN = ProcessGroupArray<SPECIMEN_ORL_O36>(availableData, options, "SPECIMEN");
			PRT =  PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			ARV =  PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
		}

		/// <summary>
		/// Returns at the first child that either matches or is required for options.Version. A
		/// required child that does not match therefore ends the search with false. Example:
		/// PATIENT is optional and rejects "pid|x", then the PID test accepts it and returns true.
		/// For a line starting "SPM" the PID test fails, and if PID is required the result is false
		/// without SPECIMEN being tried.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) 
		{
			PATIENT_ORL_O36 child_PATIENT = new PATIENT_ORL_O36();
			bool verifyChild_PATIENT = child_PATIENT.CanConsume(availableData, options);
			if(IsRequired("PATIENT", options.Version) || verifyChild_PATIENT)// If the data is required or we can parse it, parse it!
				return verifyChild_PATIENT;
			// Case-insensitive test on the first three characters only, so "Pid|..." also matches.
			bool verifyPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PID", options.Version) || verifyPID)// If the data is required or we can parse it, parse it!
				return verifyPID;
			SPECIMEN_ORL_O36 child_SPECIMEN = new SPECIMEN_ORL_O36();
			bool verifyChild_SPECIMEN = child_SPECIMEN.CanConsume(availableData, options);
			if(IsRequired("SPECIMEN", options.Version) || verifyChild_SPECIMEN)// If the data is required or we can parse it, parse it!
				return verifyChild_SPECIMEN;
			bool verifyPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("PRT", options.Version) || verifyPRT)// If the data is required or we can parse it, parse it!
				return verifyPRT;
			bool verifyARV = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			if(IsRequired("ARV", options.Version) || verifyARV)// If the data is required or we can parse it, parse it!
				return verifyARV;

			// Reached only when every child is optional for this version and none accepted the
			// line.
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
		/// Skips null or empty arrays and any child whose output is null or empty, so absent parts
		/// add no blank lines. Example: two PATIENT groups writing "A" and "B" plus a PID writing
		/// "" give "A\rB". With nothing set the result is "".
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
			if (this.PID != null)
			{
				string fieldST = this.PID.GetER7(options);
				if (!string.IsNullOrEmpty(fieldST))
				{
					fieldStrings.Add(fieldST);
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
			if (this.PRT != null && this.PRT.Length > 0)
			{
			
				for(int i = 0; i < this.PRT.Length; i++)
				{
					string fieldST = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(fieldST))
					{
						fieldStrings.Add(fieldST);
					}
				
				}
			}
			if (this.ARV != null && this.ARV.Length > 0)
			{
			
				for(int i = 0; i < this.ARV.Length; i++)
				{
					string fieldST = this.ARV[i].GetER7(options);
					if (!string.IsNullOrEmpty(fieldST))
					{
						fieldStrings.Add(fieldST);
					}
				
				}
			}
			return string.Join("\r", fieldStrings.ToArray());
		}
	}}
