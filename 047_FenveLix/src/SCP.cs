/*
 * Converts one SCP segment between its delimited text form and eight typed properties, in both
 * directions. ConsumeTextSegment splits the incoming text on the configured field separator and
 * records a parser error when the text yields no pieces or more than nine. It then fills each
 * property from its numbered position, with position 0 left for the segment name. GetER7 writes
 * the same eight properties in the same order after a leading "SCP" and joins them with that
 * separator, so the position numbers in both methods must stay in step. The attributes on each
 * property give its field number, data type, and repeat and required flags for each listed
 * version, plus the DataMember marking used by data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.Serialization;


using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
namespace FenveLix {
	///<summary>
	/// Represents an HL7 SCP Message Segment (object). This object contains the following elements:
	///
	///<ol>
	///<li>
	///NM: Number of Decontamination/Sterilization Devices (Optional)
	///</li>
	///<li>
	///CWE: Labor Calculation Type (Optional)
	///</li>
	///<li>
	///CWE: Date Format (Optional)
	///</li>
	///<li>
	///EI: Device Number (Optional)
	///</li>
	///<li>
	///ST: Device Name (Optional)
	///</li>
	///<li>
	///ST: Device Model Name (Optional)
	///</li>
	///<li>
	///CWE: Device Type (Optional)
	///</li>
	///<li>
	///CWE: Lot Control (Optional)
	///</li>
	///</ol>
	///</summary>
	[DataContract]
	public class SCP : AbstractSegment   {
		 /**
		 * Returns NumberOfDecontaminationSterilizationDevices - NM : SCP Field #1
		 */
		[DataMember]
		[PropertyClassification("1 Number Of Decontamination/Sterilization Devices", 1)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
		public NM NumberOfDecontaminationSterilizationDevices { get; set; }

		 /**
		 * Returns LaborCalculationType - CWE : SCP Field #2
		 */
		[DataMember]
		[PropertyClassification("2 Labor Calculation Type", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[LaborCalculationType()]
		public CWE LaborCalculationType { get; set; }

		 /**
		 * Returns DateFormat - CWE : SCP Field #3
		 */
		[DataMember]
		[PropertyClassification("3 Date Format", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
		[DateFormat()]
		public CWE DateFormat { get; set; }

		 /**
		 * Returns DeviceNumber - EI : SCP Field #4
		 */
		[DataMember]
		[PropertyClassification("4 Device Number", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EI")]
		public EI DeviceNumber { get; set; }

		 /**
		 * Returns DeviceName - ST : SCP Field #5
		 */
		[DataMember]
		[PropertyClassification("5 Device Name", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ST")]
		public string DeviceName { get; set; }

		 /**
		 * Returns DeviceModelName - ST : SCP Field #6
		 */
		[DataMember]
		[PropertyClassification("6 Device Model Name", 6)]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ST")]
		public string DeviceModelName { get; set; }

		 /**
		 * Returns DeviceType - CWE : SCP Field #7
		 */
		[DataMember]
		[PropertyClassification("7 Device Type", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[DeviceType()]
		public CWE DeviceType { get; set; }

		 /**
		 * Returns LotControl - CWE : SCP Field #8
		 */
		[DataMember]
		[PropertyClassification("8 Lot Control", 8)]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[LotControl()]
		public CWE LotControl { get; set; }

        /**
		 * Returns AdditionalValue1 - : SCP Field #1
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue1", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /**
		 * Returns AdditionalValue2 - : SCP Field #2
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue2", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /**
		 * Returns AdditionalValue3 - : SCP Field #3
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue3", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /**
		 * Returns AdditionalValue4 - : SCP Field #4
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue4", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /**
		 * Returns AdditionalValue5 - : SCP Field #5
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue5", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /**
		 * Returns AdditionalValue6 - : SCP Field #6
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue6", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /**
		 * Returns AdditionalValue7 - : SCP Field #7
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue7", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /**
		 * Returns AdditionalValue8 - : SCP Field #8
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue8", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /**
		 * Returns AdditionalValue9 - : SCP Field #9
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue9", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /**
		 * Returns AdditionalValue10 - : SCP Field #10
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue10", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /**
		 * Returns AdditionalValue11 - : SCP Field #11
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue11", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /**
		 * Returns AdditionalValue12 - : SCP Field #12
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue12", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /**
		 * Returns AdditionalValue13 - : SCP Field #13
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue13", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /**
		 * Returns AdditionalValue14 - : SCP Field #14
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue14", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /**
		 * Returns AdditionalValue15 - : SCP Field #15
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue15", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /**
		 * Returns AdditionalValue16 - : SCP Field #16
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue16", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /**
		 * Returns AdditionalValue17 - : SCP Field #17
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue17", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /**
		 * Returns AdditionalValue18 - : SCP Field #18
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue18", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /**
		 * Returns AdditionalValue19 - : SCP Field #19
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue19", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /**
		 * Returns AdditionalValue20 - : SCP Field #20
		 */
        [DataMember]
        [PropertyClassification("AdditionalValue20", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }



		/**
		 * Fills the SCP from the seg data.
		 */
		override internal void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {

			// Splitting on options.FieldSep makes piece 0 the segment name and piece n the nth
			// field, which is why every read below starts at index 1. For "SCP|2|A^B" with
			// separator '|', the pieces are "SCP", "2" and "A^B", so field 1 gets "2" and field 2
			// gets "A^B". Only the field separator splits here, so a character such as '^' stays
			// inside its piece and is passed whole to the helper.
			string[] hl7Fields = segmentTextData.Split(options.FieldSep);
			// When there are no pieces, this branch replaces the error array with one message and
			// the else-if length check is skipped. The position reads below still run either way,
			// because they sit outside both branches.
			if ((hl7Fields == null) || (hl7Fields.Length == 0)) {
				// Assigning a new one-element array sets parserErrors to just this message for
				// this call, rather than adding it to whatever the field held before.
				this.parserErrors = new string[] { "SCP segment data missing." };
			}


			// Check for additional values that would indicate
			// that the data won't be parsed correctly.   This
			// should really only happen if the version of the
			// segment is mismatched with the actual version of the
			// data.
			else if (hl7Fields.Length > 9) {
				// Nine pieces is the limit: the segment name plus the eight fields read below. A
				// tenth piece, as in "SCP|1|2|3|4|5|6|7|8|9", which splits into ten, sets this
				// message, but parsing carries on. Fields 1 to 8 are still filled, and piece 9 is
				// read by nothing.
				this.parserErrors = new string[] { "Data is being LOST: SCP has too much data." };
			}

			  // Each call passes the whole piece array, the field position, the target type and a
			  // segment-dot-position label, then casts the returned object back to the property
			  // type. A null result casts without error, while an object of some other type would
			  // throw InvalidCastException. NM comes from position 1, matching the field number in
			  // the HL7Field attributes above.
			  this.NumberOfDecontaminationSterilizationDevices = (NM)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 1, options, typeof(NM), "SCP.1");
			  // Positions 2 and 3 both produce CWE values, so only the index tells these two
			  // properties apart. Swapping the numbers here would silently swap Labor Calculation
			  // Type and Date Format, because neither cast would fail.
			  this.LaborCalculationType = (CWE)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 2, options, typeof(CWE), "SCP.2");
			  // Position 3 must agree with the third field entry that GetER7 writes, so a segment
			  // produced by that method reads back into this same property.
			  this.DateFormat = (CWE)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 3, options, typeof(CWE), "SCP.3");
			  // Device Number is the only EI field, and position 4 is read before the two
			  // plain-text fields at positions 5 and 6.
			  this.DeviceNumber = (EI)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 4, options, typeof(EI), "SCP.4");
			  // Passing typeof(string) asks for plain text. The string cast accepts null, so if
			  // the helper returns null, DeviceName becomes null, and GetER7 later writes that as
			  // an empty field.
			  this.DeviceName = (string)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 5, options, typeof(string), "SCP.5");
			  // Like position 5, position 6 is requested as a string. GetER7 writes it back
			  // directly rather than through GetER7TextForSegmentPart.
			  this.DeviceModelName = (string)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 6, options, typeof(string), "SCP.6");
			  // Positions 7 and 8 are the last two CWE fields. Index 8 is the highest one read,
			  // which is why the length check above counts any piece at index 9 or beyond as lost.
			  this.DeviceType = (CWE)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 7, options, typeof(CWE), "SCP.7");
			  // This is the last assignment, and the method returns nothing. Its results are the
			  // eight properties plus whatever parserErrors the checks above set.
			  this.LotControl = (CWE)AbstractSegment.ParseTextAtPositionIntoData(hl7Fields, 8, options, typeof(CWE), "SCP.8");


		}

		/**
		 * Takes the current SCP segment and builds
		 * an ER7 representation of the segment.
		 */
		public override string GetER7(HL7ParserOptions options) {
		   // Once the segment name is added, each list index equals the field number: entry 0 is
		   // the name and entry n is field n. This keeps the output layout matching the positions
		   // ConsumeTextSegment reads.
		   List<string> resultList = new List<String>();
			// The fixed name goes first, so reparsing this output finds "SCP" at piece 0 and the
			// fields from piece 1 onward.
			resultList.Add("SCP");

			// Typed fields are turned into text by GetER7TextForSegmentPart. It receives the same
			// options object that supplies the field separator used in the join at the end.
			resultList.Add(GetER7TextForSegmentPart(this.NumberOfDecontaminationSterilizationDevices, options));
			// The order of these Add calls sets each field's position in the output. Adding
			// DateFormat before LaborCalculationType would swap fields 2 and 3 for any reader of
			// the text, and no error would be raised.
			resultList.Add(GetER7TextForSegmentPart(this.LaborCalculationType, options));
			// This entry lands at list index 3, the same position ConsumeTextSegment reads into
			// DateFormat.
			resultList.Add(GetER7TextForSegmentPart(this.DateFormat, options));
			// The EI value lands at list index 4, just before the two plain-text entries.
			resultList.Add(GetER7TextForSegmentPart(this.DeviceNumber, options));
			// The two ST fields are added as stored, with no conversion step. A null string stays
			// null in the list, and string.Join writes it as an empty field, so the fields after
			// it keep their positions.
			resultList.Add(this.DeviceName);
			// DeviceModelName fills index 6 in the same way as index 5, so a null here also comes
			// out as an empty field between two separators.
			resultList.Add(this.DeviceModelName);
			// The last two CWE fields go through the same conversion as the earlier ones and fill
			// indexes 7 and 8.
			resultList.Add(GetER7TextForSegmentPart(this.DeviceType, options));
			// This is the eighth and final field entry, so the list holds nine entries, matching
			// the nine-piece limit that ConsumeTextSegment accepts without error.
			resultList.Add(GetER7TextForSegmentPart(this.LotControl, options));

			// Joining nine entries always produces eight separators, whatever the values, so empty
			// fields still hold their places. With every entry empty and separator '|', the result
			// is "SCP||||||||". Trailing separators are not trimmed, and FieldSep is passed to
			// Join as a string through ToString.
			return string.Join(options.FieldSep.ToString(), resultList.ToArray());

		}

	}//end SCP
}
