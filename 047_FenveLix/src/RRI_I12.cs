/*
 * Models the RRI_I12 message as a set of nullable segment and group properties, and converts
 * between that object and segment text. Parsing enters through ConsumeTextSegments. It takes a
 * stack of pending segment strings and, depending on options.Version, reads a fixed sequence of
 * single segments, repeating segments and groups into the properties. Whatever is left over then
 * goes to the Z-segment reader. GetER7 goes the other way: it writes every non-null property in
 * one fixed order, joined by carriage returns, with Z segments last. GetSegmentListForVersion
 * reports segment names per version, and a static dictionary filled once for typeof(RRI_I12) backs
 * MAP_OF_SEGMENT_TO_REQUIRED for every instance.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using TorveNor.Design.Properties;
	using System.Diagnostics.CodeAnalysis;
	using WelriFen.DataTypes;

	/// <summary>
	/// Represents an HL7 RRI_I12 message structure. 
	/// This structure contains the following elements: 
	/// <ol>
	/// <li>0: MSH (Message Header) <b> REQ</b></li>
	/// <li>1: MSA (Message Acknowledgement) <b> OPT</b></li>
	/// <li>2: RF1 (Referral Information) <b> OPT</b></li>
	/// <li>3: AUTHORIZATION (a Group object) <b> OPT repeating</b></li>
	/// <li>4: PROVIDER (a Group object) <b>REQ repeating</b></li>
	/// <li>5: PID (Patient Identification) <b> REQ</b></li>
	/// <li>6: ACC (Accident Information) <b> OPT</b></li>
	/// <li>7: DG1 (Diagnosis) <b> OPT repeating</b></li>
	/// <li>8: DRG (Diagnosis Related Group) <b> OPT repeating</b></li>
	/// <li>9: AL1 (Patient Allergy Information) <b> OPT repeating</b></li>
	/// <li>10: PROCEDURE (a Group object) <b>OPT</b></li>
	/// <li>11: RESULTS (a Group object) <b>OPT repeating</b></li>
	/// <li>12: VISIT (a Group object) <b>OPT repeating</b></li>
	/// <li>13: NTE (Notes and Comments) <b> OPT repeating</b></li>
	/// </ol>
	/// </summary>
    [DataContract]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code - this is neccessary in this circumstance.")]
	public class RRI_I12 : AbstractMessage
	{
		/// <summary>
		/// Shared by every instance and filled once by the static constructor. Its key is a plain
		/// string with no version part, so one map serves every HL7 version listed in the property
		/// attributes. Instances reach it only through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP; 
		/// <summary>
		/// Initializes a new instance of the RRI_I12 class
		/// </summary>
		public RRI_I12() : base()
		{
			// The base constructor has already run, so MSH is whatever it left there. If MSH is
			// null, no message type is set here, and a later GetER7 writes no MSH line.
			if (this.MSH != null)
			{
				// Replaces any MessageType the base constructor may have set with a new MSG
				// holding code "RRI" and trigger "I12". This happens only at construction, so
				// parsing into MSH or assigning a new MSH later can change it.
				this.MSH.MessageType = new MSG() { MessageCode = "RRI", TriggerEvent = "I12" };
			}
		}

        /// <summary>
        /// Represents the MSA field (Message Acknowledgement), which is an instance of the MSA class.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "MSA")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "MSA")]
		public  MSA MSA { get; set; }
		
		/// <summary>
		/// Represents the RF1 field (Referral Information), which is an instance of the RF1 class.
		/// </summary>
		[DataMember]
		[PropertyClassification("RF1", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "RF1")]
		public  RF1 RF1 { get; set; }
		
		/// <summary>
		/// Represents the AUTHORIZATION group which is an array of AUTHORIZATION_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("AUTHORIZATION", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_RRI_I12")]
		public  AUTHORIZATION_RRI_I12[] AUTHORIZATION { get; set; }
		
		/// <summary>
		/// Represents the PROVIDER group which is an array of PROVIDER_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("PROVIDER", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.True, "PROVIDER_RRI_I12")]
		public  PROVIDER_RRI_I12[] PROVIDER { get; set; }
		
		/// <summary>
		/// Represents the PID field (Patient Identification), which is an instance of the PID class.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 22)]
    	[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "PID")]
		public  PID PID { get; set; }
		
		/// <summary>
		/// Represents the ACC field (Accident Information), which is an instance of the ACC class.
		/// </summary>
		[DataMember]
		[PropertyClassification("ACC", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ACC")]
		public  ACC ACC { get; set; }
		
		/// <summary>
		/// Represents the DG1 field (Diagnosis), which is an instance of the DG1 class.
		/// </summary>
		[DataMember]
		[PropertyClassification("DG1", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "DG1")]
		public  DG1[] DG1 { get; set; }
		
		/// <summary>
		/// Represents the DRG field (Diagnosis Related Group), which is an instance of the DRG class.
		/// </summary>
		[DataMember]
		[PropertyClassification("DRG", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "DRG")]
		public  DRG[] DRG { get; set; }
		
		/// <summary>
		/// Represents the AL1 field (Patient Allergy Information), which is an instance of the AL1 class.
		/// </summary>
		[DataMember]
		[PropertyClassification("AL1", 38)]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "AL1")]
		public  AL1[] AL1 { get; set; }
		
		/// <summary>
		/// Represents the PROCEDURE group which is an array of PROCEDURE_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("PROCEDURE", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v231, 41, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "PROCEDURE_RRI_I12")]
		public  PROCEDURE_RRI_I12[] PROCEDURE { get; set; }
		
		/// <summary>
		/// Represents the RESULTS group which is an array of RESULTS_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("RESULTS", 52)]
		[HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "RESULTS_RRI_I12")]
		public  RESULTS_RRI_I12[] RESULTS { get; set; }
		
		/// <summary>
		/// Represents the VISIT group which is an array of VISIT_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("VISIT", 72)]
		[HL7Field(HL7Version.v23, 72, HL7Repeat.True, HL7Required.False, "VISIT_RRI_I12")]
		public  VISIT_RRI_I12[] VISIT { get; set; }
		
		/// <summary>
		/// Represents the NTE field (Notes and Comments), which is an instance of the NTE class.
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE", 80)]
		[HL7Field(HL7Version.v23, 80, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 79, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 79, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "NTE")]
		public  NTE[] NTE { get; set; }
		
		/// <summary>
		/// Represents the AUTHORIZATION_CONTACT group which is an array of AUTHORIZATION_CONTACT_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("AUTHORIZATION_CONTACT", 8)]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT_RRI_I12")]
		public  AUTHORIZATION_CONTACT_RRI_I12[] AUTHORIZATION_CONTACT { get; set; }
		
		/// <summary>
		/// Represents the PROVIDER_CONTACT group which is an array of PROVIDER_CONTACT_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("PROVIDER_CONTACT", 14)]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.True, "PROVIDER_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_RRI_I12")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_RRI_I12")]
		public  PROVIDER_CONTACT_RRI_I12[] PROVIDER_CONTACT { get; set; }
		
		/// <summary>
		/// Represents the OBSERVATION group which is an array of OBSERVATION_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("OBSERVATION", 51)]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_RRI_I12")]
		public  OBSERVATION_RRI_I12[] OBSERVATION { get; set; }
		
		/// <summary>
		/// Represents the PATIENT_VISIT group which is an array of PATIENT_VISIT_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("PATIENT_VISIT", 71)]
		[HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		[HL7Field(HL7Version.v24, 71, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_RRI_I12")]
		public  PATIENT_VISIT_RRI_I12[] PATIENT_VISIT { get; set; }
		
		/// <summary>
		/// Represents the SFT field (Software Segment), which is an instance of the SFT class.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public  SFT[] SFT { get; set; }
		
		/// <summary>
		/// Represents the UAC field (UAC Segment), which is an instance of the UAC class.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public  UAC UAC { get; set; }
		
		/// <summary>
		/// Represents the AUTHORIZATION_CONTACT2 group which is an array of AUTHORIZATION_CONTACT2_RRI_I12 classed Group class
		/// </summary>
		[DataMember]
		[PropertyClassification("AUTHORIZATION_CONTACT2", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_RRI_I12")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_CONTACT2_RRI_I12")]
		public  AUTHORIZATION_CONTACT2_RRI_I12[] AUTHORIZATION_CONTACT2 { get; set; }
			
			/// <summary>
		/// Returns RRI_I12 - this structure's class name (object type as string)
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// The name is a hard-coded constant rather than GetType().Name, so it stays
				// "RRI_I12" even when read through a subclass instance.
				return "RRI_I12"; 
			}
		}
		
		/// <summary>
		/// Returns the names of the segments in this structure for the given version, as a String array
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Each version has its own if that returns at once, so the order of the checks does
			// not matter. A new array is built on every call, so a caller may change the returned
			// array without affecting later calls.
			if (HL7Version.v23 == version) 
			{

				// v23, v231 and v24 share this same 17-name list. It names AUT, CTD, PRD, PR1,
				// OBR, OBX, PV1 and PV2, none of which has a property of its own on this class.
				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2"
				};
			}
			if (HL7Version.v231 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2"
				};
			}
			// Identical to the v23 and v231 lists; a change to one of these three lists must be
			// copied to the others by hand to keep them in step.
			if (HL7Version.v24 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2"
				};
			}
			// v25 and v251 add SFT as an eighteenth name. The list puts SFT last, although
			// ConsumeTextSegments reads SFT first for these versions, so the list order is not the
			// read order.
			if (HL7Version.v25 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2",
					"SFT"
				};
			}
			if (HL7Version.v251 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2",
					"SFT"
				};
			}
			// v26 through v281 add UAC as a nineteenth name after SFT. Both sit at the end of the
			// list, while the parser reads them before MSA.
			if (HL7Version.v26 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2",
					"SFT",
					"UAC"
				};
			}
			if (HL7Version.v27 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2",
					"SFT",
					"UAC"
				};
			}
			if (HL7Version.v28 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2",
					"SFT",
					"UAC"
				};
			}
			if (HL7Version.v281 == version) 
			{

				return new string[]
				{
					"MSH",
					"MSA",
					"RF1",
					"AUT",
					"CTD",
					"PRD",
					"PID",
					"ACC",
					"DG1",
					"DRG",
					"AL1",
					"PR1",
					"OBR",
					"NTE",
					"OBX",
					"PV1",
					"PV2",
					"SFT",
					"UAC"
				};
			}
			// Any HL7Version value without a branch above yields an empty array rather than null,
			// so callers can iterate the result without a null check.
			return new string[0];
		}
		
		/// <summary>
		/// Populate this structure with data parsed from a text string. 
		/// </summary>
		/// <param name="availableData">Stack of string representing segments not yet read in for this structure (structure should remove data as it consumes it)</param>
		/// <param name="options">Parser options</param>
		/// <returns>Stack - the passed in availableData stack - including remaining unconsumed elements.</returns>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// The branches are separate ifs, not else-if, but options.Version can equal at most
			// one of them, so at most one sequence runs. A version with no branch consumes nothing
			// here and goes straight to the Z-segment step. Within a branch the calls must stay in
			// this order, because each one receives the same stack in the state the previous calls
			// left it.
			if (HL7Version.v23 == options.Version)
			{
				// Single segments go through PopSegmentParseAndCheckRequired, and its result is
				// assigned straight to the property. Calling ConsumeTextSegments again on the same
				// object therefore overwrites the earlier values.
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				// Groups go through ProcessGroupArray with the group name. Only the v23 branch
				// assigns AUTHORIZATION, PROVIDER, RESULTS and VISIT, so for every other version
				// those properties keep whatever value they held before parsing.
				AUTHORIZATION = this.ProcessGroupArray<AUTHORIZATION_RRI_I12>(availableData, options, "AUTHORIZATION");
				PROVIDER = this.ProcessGroupArray<PROVIDER_RRI_I12>(availableData, options, "PROVIDER");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				// DG1, DRG and AL1 repeat, so they use the Array variant, whose result is stored
				// as an array property.
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				// In v23, PROCEDURE is read between AL1 and RESULTS. From v231 on it is read after
				// AL1 and right before NTE.
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				RESULTS = this.ProcessGroupArray<RESULTS_RRI_I12>(availableData, options, "RESULTS");
				VISIT = this.ProcessGroupArray<VISIT_RRI_I12>(availableData, options, "VISIT");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			// v231 drops the four v23-only groups and reads four different groups after NTE
			// instead. PID is read straight after RF1 here, because no AUTHORIZATION or PROVIDER
			// read sits between them.
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				// These four groups are read after NTE in this branch and in each later one. That
				// matches the order in which GetER7 writes them relative to NTE.
				AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
			}
			// v24 repeats the v231 sequence call for call.
			if (HL7Version.v24 == options.Version)
			{
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
			}
			// v25 and v251 add SFT as the first read step.
			if (HL7Version.v25 == options.Version)
			{
				// SFT is read first here, before MSA. It uses the Array variant and is stored as
				// an array.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
			}
			// v251 repeats the v25 sequence call for call.
			if (HL7Version.v251 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
			}
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read as a single segment between SFT and MSA, and only by the v26 through
				// v281 branches.
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
			}
			// v27 repeats the v26 sequence call for call.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				AUTHORIZATION_CONTACT = this.ProcessGroupArray<AUTHORIZATION_CONTACT_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
			}
			// v28 and v281 do not read AUTHORIZATION_CONTACT. They read AUTHORIZATION_CONTACT2
			// last, after PATIENT_VISIT.
			if (HL7Version.v28 == options.Version)
			{
				// v28 does not assign AUTHORIZATION_CONTACT, so that property keeps any value it
				// had before parsing.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
				// GetER7 also writes AUTHORIZATION_CONTACT2 after every other group, so the read
				// and write orders agree for v28 and v281.
				AUTHORIZATION_CONTACT2 = this.ProcessGroupArray<AUTHORIZATION_CONTACT2_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT2");
			}
			// v281 repeats the v28 sequence call for call.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.ACC = this.PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
				this.DRG = this.PopSegmentParseAndCheckRequiredArray<DRG>(availableData, options, "DRG");
				this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
				PROCEDURE = this.ProcessGroupArray<PROCEDURE_RRI_I12>(availableData, options, "PROCEDURE");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_RRI_I12>(availableData, options, "PROVIDER_CONTACT");
				OBSERVATION = this.ProcessGroupArray<OBSERVATION_RRI_I12>(availableData, options, "OBSERVATION");
				PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_RRI_I12>(availableData, options, "PATIENT_VISIT");
				AUTHORIZATION_CONTACT2 = this.ProcessGroupArray<AUTHORIZATION_CONTACT2_RRI_I12>(availableData, options, "AUTHORIZATION_CONTACT2");
			}
			// Anything still on the stack after the version's sequence is passed to
			// ConsumeZSegmentsFromText. The null and Count checks guard only this call, skipping
			// it when no stack was given or nothing remains.
			if (availableData != null && availableData.Count > 0)
 			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack object is returned, so the caller sees exactly what the version
			// sequence and the Z-segment step removed from it.
			return availableData;
		}
		
		/// <summary>
		/// Returns the shared static dictionary itself, not a copy. Every RRI_I12 instance sees the
		/// same entries, and any change made through this property affects all of them.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return RRI_I12.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		/// <summary>
		/// Populates a Dictionary that contains each segment name as key, along with a boolean value indicating if it's required - to dramatically speed up the process of creating 
		/// this structure and others in the library.
		/// </summary>
		static RRI_I12()
		{
			// The static constructor runs once, before the first instance is created or any static
			// member is used. The map is therefore ready before any constructor or parse can read
			// MAP_OF_SEGMENT_TO_REQUIRED.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// The dictionary is created on the previous line because the helper receives it as an
			// argument and fills it in place for typeof(RRI_I12).
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RRI_I12));
		}
		
		/// <summary>
		/// Gets the message in ER7 format. 
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects one string per segment or group, in output order. The order of the blocks
			// below is the output order, and it does not depend on options.Version, which is only
			// passed down to each part.
			List<string> m = new List<string>();
			// Each single segment is skipped when null, so a message with no MSH produces text
			// that starts with the next present part.
			if (this.MSH != null)
			{
				m.Add(this.MSH.GetER7(options));
			}
			// Repeating parts need a non-null array with at least one element, and each element is
			// written in array order. Each element must itself be non-null, because the loop calls
			// GetER7 on it directly and a null element would throw NullReferenceException.
			if (this.SFT != null && this.SFT.Length != 0)
			{
				for (int i=0; i<this.SFT.Length;i++)
				{
					m.Add(this.SFT[i].GetER7(options));
				}			
			}
			// UAC is written after SFT and before MSA, matching the read order used for v26
			// onward.
			if (this.UAC != null)
			{
				m.Add(this.UAC.GetER7(options));
			}
			if (this.MSA != null)
			{
				m.Add(this.MSA.GetER7(options));
			}
			if (this.RF1 != null)
			{
				m.Add(this.RF1.GetER7(options));
			}
			// AUTHORIZATION and PROVIDER are written here, between RF1 and PID, which is where the
			// v23 branch reads them. No version check applies, so they are also written under any
			// other version if a caller has set them.
			if (AUTHORIZATION != null && AUTHORIZATION.Length != 0)
			{
				for (int i=0; i<AUTHORIZATION.Length;i++)
				{
					m.Add(AUTHORIZATION[i].GetER7(options));
				}			
			}
			if (PROVIDER != null && PROVIDER.Length != 0)
			{
				for (int i=0; i<PROVIDER.Length;i++)
				{
					m.Add(PROVIDER[i].GetER7(options));
				}			
			}
			// PID is skipped when null even though its attributes mark it required, because this
			// method performs no required check.
			if (this.PID != null)
			{
				m.Add(this.PID.GetER7(options));
			}
			if (this.ACC != null)
			{
				m.Add(this.ACC.GetER7(options));
			}
			if (this.DG1 != null && this.DG1.Length != 0)
			{
				for (int i=0; i<this.DG1.Length;i++)
				{
					m.Add(this.DG1[i].GetER7(options));
				}			
			}
			if (this.DRG != null && this.DRG.Length != 0)
			{
				for (int i=0; i<this.DRG.Length;i++)
				{
					m.Add(this.DRG[i].GetER7(options));
				}			
			}
			if (this.AL1 != null && this.AL1.Length != 0)
			{
				for (int i=0; i<this.AL1.Length;i++)
				{
					m.Add(this.AL1[i].GetER7(options));
				}			
			}
			// PROCEDURE is written after AL1, the same position relative to AL1 from which every
			// parser branch reads it.
			if (PROCEDURE != null && PROCEDURE.Length != 0)
			{
				for (int i=0; i<PROCEDURE.Length;i++)
				{
					m.Add(PROCEDURE[i].GetER7(options));
				}			
			}
			// RESULTS and VISIT keep the v23 position between PROCEDURE and NTE.
			if (RESULTS != null && RESULTS.Length != 0)
			{
				for (int i=0; i<RESULTS.Length;i++)
				{
					m.Add(RESULTS[i].GetER7(options));
				}			
			}
			if (VISIT != null && VISIT.Length != 0)
			{
				for (int i=0; i<VISIT.Length;i++)
				{
					m.Add(VISIT[i].GetER7(options));
				}			
			}
			if (this.NTE != null && this.NTE.Length != 0)
			{
				for (int i=0; i<this.NTE.Length;i++)
				{
					m.Add(this.NTE[i].GetER7(options));
				}			
			}
			// The four groups that the v231-and-later branches read after NTE are written after
			// NTE in the same order.
			if (AUTHORIZATION_CONTACT != null && AUTHORIZATION_CONTACT.Length != 0)
			{
				for (int i=0; i<AUTHORIZATION_CONTACT.Length;i++)
				{
					m.Add(AUTHORIZATION_CONTACT[i].GetER7(options));
				}			
			}
			if (PROVIDER_CONTACT != null && PROVIDER_CONTACT.Length != 0)
			{
				for (int i=0; i<PROVIDER_CONTACT.Length;i++)
				{
					m.Add(PROVIDER_CONTACT[i].GetER7(options));
				}			
			}
			if (OBSERVATION != null && OBSERVATION.Length != 0)
			{
				for (int i=0; i<OBSERVATION.Length;i++)
				{
					m.Add(OBSERVATION[i].GetER7(options));
				}			
			}
			if (PATIENT_VISIT != null && PATIENT_VISIT.Length != 0)
			{
				for (int i=0; i<PATIENT_VISIT.Length;i++)
				{
					m.Add(PATIENT_VISIT[i].GetER7(options));
				}			
			}
			// AUTHORIZATION_CONTACT2 is the last structured part, after PATIENT_VISIT, matching
			// the v28 and v281 read order.
			if (AUTHORIZATION_CONTACT2 != null && AUTHORIZATION_CONTACT2.Length != 0)
			{
				for (int i=0; i<AUTHORIZATION_CONTACT2.Length;i++)
				{
					m.Add(AUTHORIZATION_CONTACT2[i].GetER7(options));
				}			
			}
			// Z segments come after all the standard parts, whatever version is in use.
			m.AddRange(this.GetZSegmentsER7(options));
			// Joins the parts with a carriage return between them and none at the end. For
			// example, MSH, MSA and one PID give three strings and two separators:
			// "MSH...\rMSA...\rPID...". If every property is null and GetZSegmentsER7 adds
			// nothing, the list is empty and the result is an empty string.
			return string.Join("\r", m.ToArray());
		}
	}
}
