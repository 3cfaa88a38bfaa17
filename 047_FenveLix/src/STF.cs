using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using FenveLix;

namespace FenveLix
{
	/// <summary>
	/// STF -  Staff identification segment.<para />
	/// Message containing this segment :<para />
	/// V2 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2 - MDM_T02_T01 (Medical Document Management - Replacement)<para />
	/// V2 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2 - MDM_T05_T02 (Medical Document Management - Addendum Replacement)<para />
	/// V2 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2 - MFK_M02 (Master Files MFN Control)<para />
	/// V2 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2 - ORU_R01 (Observational Report - Unsolicited)<para />
	/// V2 - RAR_RAR (Pharmacy/Treatment Administration Information)<para />
	/// V2 - ABM_C04 (Asset Management - Materials)<para />
	/// V2 - ASM_C01 (Automated Equipment Management - Equipment)<para />
	/// V2 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2 - ASM_S07 (Automated Equipment Status Transaction)<para />
	/// V2 - EAC_U07 (Analyzer Command)<para />
	/// V2_1 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2_1 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2_1 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2_1 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2_1 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2_1 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2_1 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2_1 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2_1 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_1 - MFK_M02 (Master Files MFN Control)<para />
	/// V2_1 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_1 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2_1 - ORU_R01 (Observation Result (Unsolicited))<para />
	/// V2_1 - RAR_RAR (Pharmacy/treatment administration information)<para />
	/// V2_1 - ABM_C04 (Asset Management - Materials)<para />
	/// V2_1 - ASM_C01 (Automated Equipment Management - Equipment)<para />
	/// V2_1 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2_1 - ASM_S07 (Automated Equipment Status Transaction)<para />
	/// V2_1 - EAC_U07 (Analyzer Command)<para />
	/// V2_3 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2_3 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2_3 - MDM_T02_T01 (Medical Document Management - Replacement)<para />
	/// V2_3 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2_3 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2_3 - MDM_T05_T02 (Medical Document Management - Addendum Replacement)<para />
	/// V2_3 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2_3 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2_3 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2_3 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2_3 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_3 - MFK_M02 (Master Files MFN Control)<para />
	/// V2_3 - SUR_P09 (Health Professional with Finance Reporting)<para />
	/// V2_3 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_3 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2_3 - ORU_R01 (Observation Result (Unsolicited))<para />
	/// V2_3 - RAR_RAR (Pharmacy/treatment administration information)<para />
	/// V2_3 - ABM_C04 (Asset Management - Materials)<para />
	/// V2_3 - ASM_C01 (Automated Equipment Management - Equipment)<para />
	/// V2_3 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2_3 - ASM_S07 (Automated Equipment Status Transaction)<para />
	/// V2_3 - EAC_U07 (Analyzer Command)<para />
	/// V2_3_1 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2_3_1 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2_3_1 - MDM_T02_T01 (Medical Document Management - Replacement)<para />
	/// V2_3_1 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2_3_1 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2_3_1 - MDM_T05_T02 (Medical Document Management - Addendum Replacement)<para />
	/// V2_3_1 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2_3_1 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2_3_1 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2_3_1 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2_3_1 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_3_1 - MFK_M02 (Master Files MFN Control)<para />
	/// V2_3_1 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_3_1 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2_3_1 - ORU_R01 (Observation Result (Unsolicited))<para />
	/// V2_3_1 - RAR_RAR (Pharmacy/treatment administration information)<para />
	/// V2_3_1 - ABM_C04 (Asset Management - Materials)<para />
	/// V2_3_1 - ASM_C01 (Automated Equipment Management - Equipment)<para />
	/// V2_3_1 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2_3_1 - ASM_S07 (Automated Equipment Status Transaction)<para />
	/// V2_3_1 - BPS_O29 (Blood Product Status)<para />
	/// V2_3_1 - BPS_O30 (Blood Product Status Acknowledgment)<para />
	/// V2_3_1 - BTS_O31 (Blood Product Transfusion/Disposition)<para />
	/// V2_3_1 - EAC_U07 (Analyzer Command)<para />
	/// V2_4 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2_4 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2_4 - MDM_T02_T01 (Medical Document Management - Replacement)<para />
	/// V2_4 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2_4 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2_4 - MDM_T05_T02 (Medical Document Management - Addendum Replacement)<para />
	/// V2_4 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2_4 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2_4 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2_4 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2_4 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_4 - MFK_M02 (Master Files MFN Control)<para />
	/// V2_4 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_4 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2_4 - ORU_R01 (Observation Result (Unsolicited))<para />
	/// V2_4 - OSQ_Q06 (Query for Original Mode)<para />
	/// V2_4 - OSR_Q06 (Query Response for Original Mode)<para />
	/// V2_4 - QBP_Q05 (Request for Update Staff/Personnel Information)<para />
	/// V2_4 - QBP_Q06 (Request for Update Staff/Personnel Information)<para />
	/// V2_4 - RAR_RAR (Pharmacy/treatment administration information)<para />
	/// V2_4 - ABM_C04 (Asset Management - Materials)<para />
	/// V2_4 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2_4 - BPS_O29 (Blood product dispense status)<para />
	/// V2_4 - BPS_O30 (Blood Product Status Acknowledgment)<para />
	/// V2_4 - BTS_O31 (Blood Product Transfusion/Disposition)<para />
	/// V2_4 - EAC_U07 (Analyzer Command)<para />
	/// V2_5 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2_5 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2_5 - MDM_T02_T01 (Medical Document Management - Replacement)<para />
	/// V2_5 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2_5 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2_5 - MDM_T05_T02 (Medical Document Management - Addendum Replacement)<para />
	/// V2_5 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2_5 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2_5 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2_5 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2_5 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_5 - MFK_M02 (Master Files MFN Control)<para />
	/// V2_5 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_5 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2_5 - ORU_R01 (Observation Result (Unsolicited))<para />
	/// V2_5 - OSQ_Q06 (Query for Original Mode)<para />
	/// V2_5 - OSR_Q06 (Query Response for Original Mode)<para />
	/// V2_5 - RAR_RAR (Pharmacy/treatment administration information)<para />
	/// V2_5 - ABM_C04 (Asset Management - Materials)<para />
	/// V2_5 - LRR_R04_ED (Laboratory Order Non-Waveform Response to Query)<para />
	/// V2_5 - LRR_R04_EL (Laboratory Order Response to Query with ERCP -L)<para />
	/// V2_5 - LRR_R04_IN (Laboratory Order Non-Waveform Response Query with ANT)<para />
	/// V2_5 - LRR_R04_OR (Laboratory Order Non-Waveform Response Query with Common Order)<para />
	/// V2_5 - LRR_R04_RE (Laboratory Order Non-Waveform Response Query with RQD Segment)<para />
	/// V2_5 - QBP_Q05 (Request for Update Staff/Personnel Information)<para />
	/// V2_5 - QBP_Q06 (Request for Update Staff/Personnel Information)<para />
	/// V2_5 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2_5 - EAC_U07 (Analyzer Command)<para />
	/// V2_5_1 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2_5_1 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2_5_1 - MDM_T02_T01 (Medical Document Management - Replacement)<para />
	/// V2_5_1 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2_5_1 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2_5_1 - MDM_T05_T02 (Medical Document Management - Addendum Replacement)<para />
	/// V2_5_1 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2_5_1 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2_5_1 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2_5_1 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2_5_1 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_5_1 - MFK_M02 (Master Files MFN Control)<para />
	/// V2_5_1 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_5_1 - MFN_M02 (Master File Notification Staff/Practitioner)<para />
	/// V2_5_1 - MFN_M02 (Master File-Staff/Practitioner)<para />
	/// V2_5_1 - ORU_R01 (Observation Result (Unsolicited))<para />
	/// V2_5_1 - OSQ_Q06 (Query for Original Mode)<para />
	/// V2_5_1 - OSR_Q06 (Query Response for Original Mode)<para />
	/// V2_5_1 - RAR_RAR (Pharmacy/treatment administration information)<para />
	/// V2_5_1 - ABM_C04 (Asset Management - Materials)<para />
	/// V2_5_1 - LRR_R04_ED (Laboratory Order Non-Waveform Response to Query)<para />
	/// V2_5_1 - LRR_R04_EL (Laboratory Order Response to Query with ERCP -L)<para />
	/// V2_5_1 - LRR_R04_IN (Laboratory Order Non-Waveform Response Query with ANT)<para />
	/// V2_5_1 - LRR_R04_OR (Laboratory Order Non-Waveform Response Query with Common Order)<para />
	/// V2_5_1 - LRR_R04_RE (Laboratory Order Non-Waveform Response Query with RQD Segment)<para />
	/// V2_5_1 - QBP_Q05 (Request for Update Staff/Personnel Information)<para />
	/// V2_5_1 - QBP_Q06 (Request for Update Staff/Personnel Information)<para />
	/// V2_5_1 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2_5_1 - EAC_U07 (Analyzer Command)<para />
	/// V2_6 - OMD_O03 (Diet/Product/Non-Standard Food Order)<para />
	/// V2_6 - EAC_U07 (Analyzer Command)<para />
	/// V2_6 - MDM_T01 (Medical Document Management - Temporary)<para />
	/// V2_6 - MDM_T02 (Medical Document Management - Final)<para />
	/// V2_6 - MDM_T02_T01 (Medical Document Management - Replacement)<para />
	/// V2_6 - MDM_T03 (Medical Document Management - Addendum)<para />
	/// V2_6 - MDM_T03_T02 (Medical Document Management - Edit)<para />
	/// V2_6 - MDM_T05_T02 (Medical Document Management - Addendum Replacement)<para />
	/// V2_6 - MDM_T06 (Medical Document Management - Addendum Addendum)<para />
	/// V2_6 - MDM_T06_T05 (Medical Document Management - Addendum Addendum Replacement)<para />
	/// V2_6 - MDM_T09 (Medical Document Management - Cancel Show Document Original)<para />
	/// V2_6 - MDM_T10 (Medical Document Management - Replace Document)<para />
	/// V2_6 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_6 - MFK_M02 (Master Files MFN Control)<para />
	/// V2_6 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_6 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2_6 - ORU_R01 (Observation Result (Unsolicited))<para />
	/// V2_6 - OSQ_Q06 (Query for Original Mode)<para />
	/// V2_6 - OSR_Q06 (Query Response for Original Mode)<para />
	/// V2_6 - RAR_RAR (Pharmacy/treatment administration information)<para />
	/// V2_6 - ASM_M05 (General Automated Equipment Management)<para />
	/// V2_6 - LRR_R04_ED (Laboratory Order Non-Waveform Response to Query)<para />
	/// V2_6 - LRR_R04_EL (Laboratory Order Response to Query with ERCP -L)<para />
	/// V2_6 - LRR_R04_IN (Laboratory Order Non-Waveform Response Query with ANT)<para />
	/// V2_6 - LRR_R04_OR (Laboratory Order Non-Waveform Response Query with Common Order)<para />
	/// V2_6 - LRR_R04_RE (Laboratory Order Non-Waveform Response Query with RQD Segment)<para />
	/// V2_6 - QBP_Q05 (Request for Update Staff/Practitioner Information)<para />
	/// V2_6 - QBP_Q06 (Request for Update Staff/Practitioner Information)<para />
	/// V2_7 - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V2_7 - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V2_7 - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V2_7 - QBP_Q05 (Request for Update Staff/Practitioner Information)<para />
	/// V2_7 - QBP_Q06 (Request for Update Staff/Practitioner Information)<para />
	/// V2_7 - RDS_O13 (Pharmacy/Treatment Dose Information)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - OMD_O03 (Diet/Product/Non-Standard Food Order)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - LRR_R04_ED (Laboratory Order Non-Waveform Response to Query)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - LRR_R04_EL (Laboratory Order Response to Query with ERCP -L)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - LRR_R04_IN (Laboratory Order Non-Waveform Response Query with ANT)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - LRR_R04_OR (Laboratory Order Non-Waveform Response Query with Common Order)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - LRR_R04_RE (Laboratory Order Non-Waveform Response Query with RQD Segment)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - MFD_MFA (Master Files Delayed Application Acknowledgment)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - MFK_M02 (Master Files MFN Control)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - MFN_M02 (Master File - Staff/Practitioner)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - MFN_M02 (Master File Notification - Staff/Practitioner)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - QBP_Q05 (Request for Update Staff/Practitioner Information)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - QBP_Q06 (Request for Update Staff/Practitioner Information)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - RDS_O13 (Pharmacy/Treatment Dose Information)<para />
	/// V28_Definition_HL7_v280_MsgWithSeg_STF - UDM_Q05 (Response to Clinical Observation Data Request)<para />
	/// <para />
	/// This segment has the following fields :<para />
	/// STF.1 : "PRIMARY KEY VALUE - STF" <see cref="CWE"/><para />
	/// STF.2 : "STAFF ID CODE" <see cref="CX"/><para />
	/// STF.3 : "STAFF NAME" <see cref="XPN"/><para />
	/// STF.4 : "STAFF TYPE" <see cref="CWE"/><para />
	/// STF.5 : "SEX" <see cref="CWE"/><para />
	/// STF.6 : "DATE OF BIRTH" <see cref="DTM"/><para />
	/// STF.7 : "ACTIVE/INACTIVE FLAG" <see cref="string"/><para />
	/// STF.8 : "DEPARTMENT" <see cref="CWE"/><para />
	/// STF.9 : "HOSPITAL SERVICE" <see cref="CWE"/><para />
	/// STF.10 : "PHONE" <see cref="XTN"/><para />
	/// STF.11 : "OFFICE/HOME ADDRESS" <see cref="XAD"/><para />
	/// STF.12 : "INSTITUTION ACTIVATION DATE" <see cref="DIN"/><para />
	/// STF.13 : "INSTITUTION INACTIVATION DATE" <see cref="DIN"/><para />
	/// STF.14 : "BACKUP PERSON ID" <see cref="CWE"/><para />
	/// STF.15 : "E-MAIL ADDRESS" <see cref="string"/><para />
	/// STF.16 : "PREFERRED METHOD OF CONTACT" <see cref="CWE"/><para />
	/// STF.17 : "MARITAL STATUS" <see cref="CWE"/><para />
	/// STF.18 : "JOB TITLE" <see cref="string"/><para />
	/// STF.19 : "JOB CODE/CLASS" <see cref="JCC"/><para />
	/// STF.20 : "EMPLOYMENT STATUS CODE" <see cref="CWE"/><para />
	/// STF.21 : "ADDITIONAL INSURED ON AUTO" <see cref="string"/><para />
	/// STF.22 : "DRIVER`'S LICENSE NUMBER" <see cref="DLN"/><para />
	/// STF.23 : "COPY AUTO INS" <see cref="string"/><para />
	/// STF.24 : "AUTO INS EXPIRES" <see cref="DT"/><para />
	/// STF.25 : "DATE LAST DMV REVIEW" <see cref="DT"/><para />
	/// STF.26 : "DATE NEXT DMV REVIEW" <see cref="DT"/><para />
	/// STF.27 : "RACE" <see cref="CWE"/><para />
	/// STF.28 : "ETHNIC GROUP" <see cref="CWE"/><para />
	/// STF.29 : "RE-ACTIVATION APPROVAL INDICATOR" <see cref="string"/><para />
	/// STF.30 : "CITIZENSHIP" <see cref="CWE"/><para />
	/// STF.31 : "DEATH DATE AND TIME" <see cref="DTM"/><para />
	/// STF.32 : "DEATH INDICATOR" <see cref="string"/><para />
	/// STF.33 : "INSTITUTION RELATIONSHIP TYPE CODE" <see cref="CWE"/><para />
	/// STF.34 : "INSTITUTION RELATIONSHIP PERIOD" <see cref="DR"/><para />
	/// STF.35 : "EXPECTED RETURN DATE" <see cref="DT"/><para />
	/// STF.36 : "COST CENTER CODE" <see cref="CWE"/><para />
	/// STF.37 : "GENERIC CLASSIFICATION INDICATOR" <see cref="string"/><para />
	/// STF.38 : "INACTIVE REASON CODE" <see cref="CWE"/><para />
	/// STF.39 : "GENERIC RESOURCE TYPE OR CATEGORY" <see cref="CWE"/><para />
	/// STF.40 : "RELIGION" <see cref="CWE"/><para />
	/// STF.41 : "SIGNATURE" <see cref="ED"/><para />
	/// </summary>
	[DataContract]
	public class STF : AbstractSegment
	{
		/// <summary>
		///
		/// STF.1 - "PRIMARY KEY VALUE - STF" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		[DataMember]
		[PropertyClassification("1 Primary Key Value - STF", 1)]
		public CWE PrimaryKeyValueSTF
		{
			// STF.1 is marked required only for v23 and v231 and optional from v24 on. It is typed
			// CE up to v251 and CWE from v26, and is held as CWE for every version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.2 - "STAFF ID CODE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CX")]
		[CheckDigitScheme]
		[DataMember]
		[PropertyClassification("2 Staff ID Code", 2)]
		public CX[] StaffIDCode
		{
			// This is an array because STF.2 repeats in every listed version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.3 - "STAFF NAME" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XPN")]
		[DataMember]
		[PropertyClassification("3 Staff Name", 3)]
		public XPN[] StaffName
		{
			// This is an array even though v23 marks STF.3 as non-repeating. A v23 name is
			// therefore held as an array.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.4 - "STAFF TYPE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[Stafftype]
		[DataMember]
		[PropertyClassification("4 Staff Type", 4)]
		public CWE[] StaffType
		{
			// This is an array because STF.4 repeats in every listed version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.5 - "SEX" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[AdministrativeSex]
		[DataMember]
		[PropertyClassification("5 Sex", 5)]
		public CWE Sex
		{
			// This is a single value in all versions. STF.5 is typed IS up to v26 and CWE from
			// v27.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.6 - "DATE OF BIRTH" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[DataMember]
		[PropertyClassification("6 Date of Birth", 6)]
		public DTM DateofBirth
		{
			// STF.6 is typed TS up to v251 and DTM from v26, and is held as DTM throughout.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.7 - "ACTIVE/INACTIVE FLAG" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ID")]
		[ActiveInactive]
		[DataMember]
		[PropertyClassification("7 Active/Inactive Flag", 7)]
		public string ActiveInactiveFlag
		{
			// STF.7 is ID-typed in every version and is held as a plain string.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.8 - "DEPARTMENT" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CE_0184")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "CE_0184")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CE_0184")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CWE")]
		[Department]
		[DataMember]
		[PropertyClassification("8 Department", 8)]
		public CWE[] Department
		{
			// STF.8 is typed CE_0184 up to v24, CE in v25 and v251, and CWE from v26. It is held
			// as a CWE array.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.9 - "HOSPITAL SERVICE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "CE_0069")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CE_0069")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HospitalService]
		[DataMember]
		[PropertyClassification("9 Hospital Service", 9)]
		public CWE[] HospitalService
		{
			// STF.9 repeats in every version, and its type moves from CE and CE_0069 to CWE.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.10 - "PHONE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "TN")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "XTN")]
		[DataMember]
		[PropertyClassification("10 Phone", 10)]
		public XTN[] Phone
		{
			// STF.10 is typed TN in v23 and XTN from v231 on. It is held as an XTN array.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.11 - "OFFICE/HOME ADDRESS" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "AD")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[DataMember]
		[PropertyClassification("11 Office/Home Address", 11)]
		public XAD[] OfficeHomeAddress
		{
			// STF.11 is typed AD in v23 and XAD from v231 on.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.12 - "INSTITUTION ACTIVATION DATE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "CM_DIN")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "DIN")]
		[Institution]
		[DataMember]
		[PropertyClassification("12 Institution Activation Date", 12)]
		public DIN[] InstitutionActivationDate
		{
			// STF.12 is typed CM_DIN in v23 and DIN afterwards, and repeats in every version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.13 - "INSTITUTION INACTIVATION DATE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "CM_DIN")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DIN")]
		[Institution]
		[DataMember]
		[PropertyClassification("13 Institution Inactivation Date", 13)]
		public DIN[] InstitutionInactivationDate
		{
			// This has the same typing as STF.12: CM_DIN in v23 and DIN afterwards.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.14 - "BACKUP PERSON ID" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[DataMember]
		[PropertyClassification("14 Backup Person ID", 14)]
		public CWE[] BackupPersonID
		{
			// STF.14 repeats in every version. It is typed CE up to v251 and CWE from v26.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.15 - "E-MAIL ADDRESS" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "ST")]
		[DataMember]
		[PropertyClassification("15 E-Mail Address", 15)]
		public string[] EMailAddress
		{
			// STF.15 is ST-typed in every version and repeats, so it is held as a string array.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.16 - "PREFERRED METHOD OF CONTACT" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "CE_0185")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "CE_0185")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE_0185")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[PreferredMethodofContact]
		[DataMember]
		[PropertyClassification("16 Preferred Method of Contact", 16)]
		public CWE PreferredMethodofContact
		{
			// STF.16 is a single value, typed CE_0185 up to v24.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.17 - "MARITAL STATUS" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "CE_0002")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE_0002")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[MaritalStatus]
		[DataMember]
		[PropertyClassification("17 Marital Status", 17)]
		public CWE[] MaritalStatus
		{
			// This is an array because v23 marks STF.17 as repeating, although later versions do
			// not.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.18 - "JOB TITLE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "ST")]
		[DataMember]
		[PropertyClassification("18 Job Title", 18)]
		public string JobTitle
		{
			// STF.18 is a single ST-typed value in every version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.19 - "JOB CODE/CLASS" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "JCC")]
		[DataMember]
		[PropertyClassification("19 Job Code/Class", 19)]
		public JCC JobCodeClass
		{
			// STF.19 is typed JCC in every listed version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.20 - "EMPLOYMENT STATUS CODE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "CE_0066")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[EmploymentStatus]
		[DataMember]
		[PropertyClassification("20 Employment Status Code", 20)]
		public CWE EmploymentStatusCode
		{
			// STF.20 is typed IS in v23 and v231, CE_0066 in v24, CE in v25 and v251, and CWE from
			// v26.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.21 - "ADDITIONAL INSURED ON AUTO" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		[DataMember]
		[PropertyClassification("21 Additional Insured on Auto", 21)]
		public string AdditionalInsuredonAuto
		{
			// This is a yes/no ID field, held as a plain string.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.22 - "DRIVER`S LICENSE NUMBER" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "DLN")]
		[DataMember]
		[PropertyClassification("22 Driver's License Number", 22)]
		public DLN DriversLicenseNumber
		{
			// STF.22 is typed DLN in every listed version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.23 - "COPY AUTO INS" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		[DataMember]
		[PropertyClassification("23 Copy Auto Ins", 23)]
		public string CopyAutoIns
		{
			// This is a yes/no ID field, held as a plain string.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.24 - "AUTO INS EXPIRES" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[DataMember]
		[PropertyClassification("24 Auto Ins Expires", 24)]
		public DT AutoInsExpires
		{
			// STF.24 is a DT value in every listed version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.25 - "DATE LAST DMV REVIEW" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "DT")]
		[DataMember]
		[PropertyClassification("25 Date Last DMV Review", 25)]
		public DT DateLastDMVReview
		{
			// STF.25 is a DT value in every listed version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.26 - "DATE NEXT DMV REVIEW" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[DataMember]
		[PropertyClassification("26 Date Next DMV Review", 26)]
		public DT DateNextDMVReview
		{
			// STF.26 is a DT value in every listed version.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.27 - "RACE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "CE_0005")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[Race]
		[DataMember]
		[PropertyClassification("27 Race", 27)]
		public CWE Race
		{
			// STF.27 has attributes from v24 only.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.28 - "ETHNIC GROUP" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "CE_0189")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[EthnicGroup]
		[DataMember]
		[PropertyClassification("28 Ethnic Group", 28)]
		public CWE EthnicGroup
		{
			// STF.28 has attributes from v24 only.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.29 - "RE-ACTIVATION APPROVAL INDICATOR" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		[DataMember]
		[PropertyClassification("29 Re-activation Approval Indicator", 29)]
		public string ReactivationApprovalIndicator
		{
			// STF.29 has attributes from v24 only and is a yes/no ID field.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.30 - "CITIZENSHIP" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "CWE")]
		[Citizenship]
		[DataMember]
		[PropertyClassification("30 Citizenship", 30)]
		public CWE[] Citizenship
		{
			// STF.30 has attributes from v25 on and repeats.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.31 - "DEATH DATE AND TIME" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "DTM")]
		[DataMember]
		[PropertyClassification("31 Death Date and Time", 31)]
		public DTM DeathDateandTime
		{
			// STF.31 has attributes from v25. It is typed TS in v25 and v251 and DTM from v26.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.32 - "DEATH INDICATOR" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		[DataMember]
		[PropertyClassification("32 Death Indicator", 32)]
		public string DeathIndicator
		{
			// STF.32 has attributes from v25 and is a yes/no ID field.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.33 - "INSTITUTION RELATIONSHIP TYPE CODE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[InstitutionRelationshipType]
		[DataMember]
		[PropertyClassification("33 Institution Relationship Type Code", 33)]
		public CWE InstitutionRelationshipTypeCode
		{
			// STF.33 has attributes from v25 and is CWE-typed throughout.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.34 - "INSTITUTION RELATIONSHIP PERIOD" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "DR")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "DR")]
		[DataMember]
		[PropertyClassification("34 Institution Relationship Period", 34)]
		public DR InstitutionRelationshipPeriod
		{
			// STF.34 has attributes from v25 and is DR-typed throughout.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.35 - "EXPECTED RETURN DATE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "DT")]
		[DataMember]
		[PropertyClassification("35 Expected Return Date", 35)]
		public DT ExpectedReturnDate
		{
			// STF.35 has attributes from v25 and is DT-typed throughout.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.36 - "COST CENTER CODE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 36, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "CWE")]
		[CostCenterCode]
		[DataMember]
		[PropertyClassification("36 Cost Center Code", 36)]
		public CWE[] CostCenterCode
		{
			// STF.36 has attributes from v25 and repeats.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.37 - "GENERIC CLASSIFICATION INDICATOR" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		[DataMember]
		[PropertyClassification("37 Generic Classification Indicator", 37)]
		public string GenericClassificationIndicator
		{
			// STF.37 has attributes from v25 and is a yes/no ID field.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.38 - "INACTIVE REASON CODE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[InactiveReasonCode]
		[DataMember]
		[PropertyClassification("38 Inactive Reason Code", 38)]
		public CWE InactiveReasonCode
		{
			// STF.38 has attributes from v25 and is a single CWE value.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.39 - "GENERIC RESOURCE TYPE OR CATEGORY" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v26, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "CWE")]
		[ResourceTypeorCategory]
		[DataMember]
		[PropertyClassification("39 Generic resource type or category", 39)]
		public CWE[] Genericresourcetypeorcategory
		{
			// STF.39 has attributes from v26 and repeats.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.40 - "RELIGION" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "CWE")]
		[Religion]
		[DataMember]
		[PropertyClassification("40 Religion", 40)]
		public CWE Religion
		{
			// STF.40 has attributes from v27 only.
			get;
			set;
		}
		
		/// <summary>
		///
		/// STF.41 - "SIGNATURE" 
		/// <para/>
		///
		/// </summary>
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "ED")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "ED")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "ED")]
		[DataMember]
		[PropertyClassification("41 Signature", 41)]
		public ED Signature
		{
			// STF.41 has attributes from v27 only and is ED-typed.
			get;
			set;
		}
		
		/// <summary>
		/// The AdditionalValue properties carry PropertyClassification orders 42 to 61, which
		/// places them after Signature (41). Their HL7Field attributes name position 1 with no
		/// datatype and cover v23 to v27 only, with no v28 or v281 entry.
		/// </summary>
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue1", 42)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// This follows the same attribute pattern as AdditionalValue1, with classification order
		/// 43.
		/// </summary>
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue2", 43)]
		public string AdditionalValue2 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue3", 44)]
		public string AdditionalValue3 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue4", 45)]
		public string AdditionalValue4 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue5", 46)]
		public string AdditionalValue5 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue6", 47)]
		public string AdditionalValue6 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue7", 48)]
		public string AdditionalValue7 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue8", 49)]
		public string AdditionalValue8 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue9", 50)]
		public string AdditionalValue9 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue10", 51)]
		public string AdditionalValue10 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue11", 52)]
		public string AdditionalValue11 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue12", 53)]
		public string AdditionalValue12 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue13", 54)]
		public string AdditionalValue13 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue14", 55)]
		public string AdditionalValue14 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue15", 56)]
		public string AdditionalValue15 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue16", 57)]
		public string AdditionalValue16 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue17", 58)]
		public string AdditionalValue17 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue18", 59)]
		public string AdditionalValue18 { get; set; }

		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue19", 60)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This is the last AdditionalValue property, with order 61. A new property placed after it
		/// needs an order above 61 to keep its place in the list.
		/// </summary>
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		[PropertyClassification("AdditionalValue20", 61)]
		public string AdditionalValue20 { get; set; }

		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splitting on the field separator leaves the segment id "STF" at index 0, so field
			// STF.n sits at index n. For example, "STF|K1|ID9" splits into ["STF", "K1", "ID9"],
			// which gives STF.1 = "K1" and STF.2 = "ID9". Each position passed to the parse
			// helpers below relies on this offset.
			var splittedSegmentTextData = segmentTextData.Split(options.FieldSep);

			// When this branch sets an error, parsing still goes on. Every field below is read
			// from the same array, whatever its length.
			if (splittedSegmentTextData == null || splittedSegmentTextData.Length == 0)
			{
				// This assignment replaces parserErrors instead of adding to it. Any message set
				// earlier on this instance is lost.
				parserErrors = new string[] { "STF segment data missing."};
			}
			else if (splittedSegmentTextData.Length > 42)
			{
				// The split array holds the segment id plus the fields. An array longer than 42
				// sets this message, and only positions 1 to 41 are read into properties below.
				// Text past position 41 is kept in no property.
				parserErrors = new string[] { "Data is being LOST: STF has too much data." };
			}

			// Each call pairs a position number with the matching "STF.n" label. If they drift
			// apart, values land in the wrong property or errors name the wrong field. The cast
			// only works if the helper returns an object of the type passed in, so the type
			// argument and the cast must change together.
			PrimaryKeyValueSTF = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 1, options, typeof(CWE), "STF.1");
			// STF.2 is marked as repeating in every listed version, so it is read as an array
			// through the generic array helper. For v23 the attributes give its type as CE, while
			// the property is CX for all versions.
			StaffIDCode = ParseTextAtPositionIntoDataArray<CX>(splittedSegmentTextData, 2, options, "STF.2");
			// STF.3 repeats from v231 on but not in v23. The property is always an array, so a v23
			// value comes back as an array of its repetitions.
			StaffName = ParseTextAtPositionIntoDataArray<XPN>(splittedSegmentTextData, 3, options, "STF.3");
			// STF.4 is typed ID or IS up to v26 and CWE from v27. Each repetition is parsed as CWE
			// in all versions.
			StaffType = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 4, options, "STF.4");
			Sex = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 5, options, typeof(CWE), "STF.5");
			DateofBirth = (DTM)ParseTextAtPositionIntoData(splittedSegmentTextData, 6, options, typeof(DTM), "STF.6");
			// ID-typed fields are read as plain strings with typeof(string). No coded-element
			// structure is applied to them.
			ActiveInactiveFlag = (string)ParseTextAtPositionIntoData(splittedSegmentTextData, 7, options, typeof(string), "STF.7");
			Department = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 8, options, "STF.8");
			HospitalService = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 9, options, "STF.9");
			Phone = ParseTextAtPositionIntoDataArray<XTN>(splittedSegmentTextData, 10, options, "STF.10");
			OfficeHomeAddress = ParseTextAtPositionIntoDataArray<XAD>(splittedSegmentTextData, 11, options, "STF.11");
			// STF.12 and STF.13 are both repeating DIN fields, and their positions sit next to
			// each other. Swapping the positions would swap the activation and inactivation dates
			// without raising any error.
			InstitutionActivationDate = ParseTextAtPositionIntoDataArray<DIN>(splittedSegmentTextData, 12, options, "STF.12");
			InstitutionInactivationDate = ParseTextAtPositionIntoDataArray<DIN>(splittedSegmentTextData, 13, options, "STF.13");
			BackupPersonID = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 14, options, "STF.14");
			// E-mail addresses are a repeating string field. Each repetition becomes one array
			// element rather than one composite value.
			EMailAddress = ParseTextAtPositionIntoDataArray<string>(splittedSegmentTextData, 15, options, "STF.15");
			PreferredMethodofContact = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 16, options, typeof(CWE), "STF.16");
			// STF.17 repeats only in v23 and is single from v231 on. The property stays an array,
			// so later versions yield at most what the helper returns for a single value.
			MaritalStatus = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 17, options, "STF.17");
			JobTitle = (string)ParseTextAtPositionIntoData(splittedSegmentTextData, 18, options, typeof(string), "STF.18");
			JobCodeClass = (JCC)ParseTextAtPositionIntoData(splittedSegmentTextData, 19, options, typeof(JCC), "STF.19");
			EmploymentStatusCode = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 20, options, typeof(CWE), "STF.20");
			AdditionalInsuredonAuto = (string)ParseTextAtPositionIntoData(splittedSegmentTextData, 21, options, typeof(string), "STF.21");
			DriversLicenseNumber = (DLN)ParseTextAtPositionIntoData(splittedSegmentTextData, 22, options, typeof(DLN), "STF.22");
			CopyAutoIns = (string)ParseTextAtPositionIntoData(splittedSegmentTextData, 23, options, typeof(string), "STF.23");
			AutoInsExpires = (DT)ParseTextAtPositionIntoData(splittedSegmentTextData, 24, options, typeof(DT), "STF.24");
			DateLastDMVReview = (DT)ParseTextAtPositionIntoData(splittedSegmentTextData, 25, options, typeof(DT), "STF.25");
			DateNextDMVReview = (DT)ParseTextAtPositionIntoData(splittedSegmentTextData, 26, options, typeof(DT), "STF.26");
			// STF.27 and STF.28 have attributes only from v24. The parse still reads these
			// positions for every version, so text there in an older message is read here too.
			Race = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 27, options, typeof(CWE), "STF.27");
			EthnicGroup = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 28, options, typeof(CWE), "STF.28");
			ReactivationApprovalIndicator = (string)ParseTextAtPositionIntoData(splittedSegmentTextData, 29, options, typeof(string), "STF.29");
			// Citizenship is defined from v25 and repeats, so it is read as an array.
			Citizenship = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 30, options, "STF.30");
			DeathDateandTime = (DTM)ParseTextAtPositionIntoData(splittedSegmentTextData, 31, options, typeof(DTM), "STF.31");
			DeathIndicator = (string)ParseTextAtPositionIntoData(splittedSegmentTextData, 32, options, typeof(string), "STF.32");
			InstitutionRelationshipTypeCode = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 33, options, typeof(CWE), "STF.33");
			InstitutionRelationshipPeriod = (DR)ParseTextAtPositionIntoData(splittedSegmentTextData, 34, options, typeof(DR), "STF.34");
			ExpectedReturnDate = (DT)ParseTextAtPositionIntoData(splittedSegmentTextData, 35, options, typeof(DT), "STF.35");
			CostCenterCode = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 36, options, "STF.36");
			GenericClassificationIndicator = (string)ParseTextAtPositionIntoData(splittedSegmentTextData, 37, options, typeof(string), "STF.37");
			InactiveReasonCode = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 38, options, typeof(CWE), "STF.38");
			// STF.39 is defined from v26 only, while STF.40 and STF.41 are defined from v27. These
			// positions are read whatever the message version.
			Genericresourcetypeorcategory = ParseTextAtPositionIntoDataArray<CWE>(splittedSegmentTextData, 39, options, "STF.39");
			Religion = (CWE)ParseTextAtPositionIntoData(splittedSegmentTextData, 40, options, typeof(CWE), "STF.40");
			// This is the last position read. Keep it at 41 unless a new field property, attribute
			// set and write step are added together.
			Signature = (ED)ParseTextAtPositionIntoData(splittedSegmentTextData, 41, options, typeof(ED), "STF.41");
		}

		/// <summary>
		/// Builds the segment text. The list order must match the field numbering: after the id at
		/// index 0, list index n holds STF.n. For example, the id plus 41 entries gives 42 pieces
		/// joined by 41 separators. Empty fields are still written, which keeps every later field
		/// at its position.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			var encodedSegment = new List<string>();

			// The segment id goes first. That places the first field after one separator,
			// mirroring the index-0 offset used by ConsumeTextSegment.
			encodedSegment.Add("STF");
		   // Single composite fields go through GetER7TextForSegmentPart, and repeating ones
		   // through GetER7TextForSegmentArrayPart. Using the wrong helper for a field would
		   // change how its repetitions are joined.
		   encodedSegment.Add(GetER7TextForSegmentPart(PrimaryKeyValueSTF,options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(StaffIDCode, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(StaffName, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(StaffType, options));
		   encodedSegment.Add(GetER7TextForSegmentPart(Sex,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(DateofBirth,options));
		   // String-typed fields are added as they are held, without going through a segment-part
		   // helper. A null entry becomes an empty field in String.Join, so the positions that
		   // follow do not shift.
		   encodedSegment.Add(ActiveInactiveFlag);
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(Department, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(HospitalService, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(Phone, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(OfficeHomeAddress, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(InstitutionActivationDate, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(InstitutionInactivationDate, options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(BackupPersonID, options));
		   // E-mail is the only repeating string field. It goes through ConvertStringArray so that
		   // its repetitions are joined within one field position.
		   encodedSegment.Add(ConvertStringArray(EMailAddress,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(PreferredMethodofContact,options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(MaritalStatus, options));
		   // Job title is a single string and is written as held.
		   encodedSegment.Add(JobTitle);
		   encodedSegment.Add(GetER7TextForSegmentPart(JobCodeClass,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(EmploymentStatusCode,options));
		   encodedSegment.Add(AdditionalInsuredonAuto);
		   encodedSegment.Add(GetER7TextForSegmentPart(DriversLicenseNumber,options));
		   encodedSegment.Add(CopyAutoIns);
		   encodedSegment.Add(GetER7TextForSegmentPart(AutoInsExpires,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(DateLastDMVReview,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(DateNextDMVReview,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(Race,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(EthnicGroup,options));
		   encodedSegment.Add(ReactivationApprovalIndicator);
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(Citizenship, options));
		   encodedSegment.Add(GetER7TextForSegmentPart(DeathDateandTime,options));
		   encodedSegment.Add(DeathIndicator);
		   encodedSegment.Add(GetER7TextForSegmentPart(InstitutionRelationshipTypeCode,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(InstitutionRelationshipPeriod,options));
		   encodedSegment.Add(GetER7TextForSegmentPart(ExpectedReturnDate,options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(CostCenterCode, options));
		   encodedSegment.Add(GenericClassificationIndicator);
		   encodedSegment.Add(GetER7TextForSegmentPart(InactiveReasonCode,options));
		   encodedSegment.Add(GetER7TextForSegmentArrayPart(Genericresourcetypeorcategory, options));
		   encodedSegment.Add(GetER7TextForSegmentPart(Religion,options));
		   // Signature is the last entry written, which keeps output symmetrical with the 41
		   // positions read in ConsumeTextSegment.
		   encodedSegment.Add(GetER7TextForSegmentPart(Signature,options));
// Fields are joined with the same separator that ConsumeTextSegment splits on, so output parsed
// back with the same options reaches the same positions.
return String.Join(options.FieldSep.ToString(),encodedSegment.ToArray());
		}

	}
}
