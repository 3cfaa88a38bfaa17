using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
	/// <summary>
	/// DB1 : Disability
	/// Represents an HL7 DB1 message segment.
	/// </summary>
	[DataContract]
	public class DB1 : AbstractSegment
	{
		/// <summary>
		/// Returns DB1-1 : SI data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// <para>NOTE: this property is required to have a value in the parent object.</para>
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: SI</para>
		/// </value>
		[DataMember]
		[PropertyClassification( "1 Set ID - DB1", 1 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDDB1 { get; set; }
		
		/// <summary>
		/// Returns DB1-2 : CWE data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: CWE</para>
		/// <para>Specifications for coded element with formatted values.</para>
		/// </value>
		[DataMember]
		[PropertyClassificationAttribute( "2 Disabled Person Code", 2 )]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
		[DisabledPersonCode]
		public CWE DisabledPersonCode { get; set; }
		
		/// <summary>
		/// Returns DB1-3 : CX data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// <para>NOTE: this property may repeat (e.g. there could be more than one of these exposed).</para>
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: CX</para>
		/// <para>Extended Composite ID with Check Digit</para>
		/// </value>
		[DataMember]
		[PropertyClassificationAttribute( "3 Disabled Person Identifier", 3 )]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] DisabledPersonIdentifier { get; set; }
		
		/// <summary>
		/// Returns DB1-4 : ID data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: ID</para>
		/// </value>
		[DataMember]
		[PropertyClassificationAttribute( "4 Disabled Indicator", 4 )]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string DisabledIndicator { get; set; }
		
		/// <summary>
		/// Returns DB1-5 : DT data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: DT</para>
		/// <para>Date</para>
		/// </value>
		[DataMember]
		[PropertyClassificationAttribute( "5 Disability Start Date", 5 )]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DT")]
		public DT DisabilityStartDate { get; set; }
		
		/// <summary>
		/// Returns DB1-6 : DT data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: DT</para>
		/// <para>Date</para>
		/// </value>
		[DataMember]
		[PropertyClassificationAttribute( "6 Disability End Date", 6 )]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DT")]
		public DT DisabilityEndDate { get; set; }
		
		/// <summary>
		/// Returns DB1-7 : DT data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: DT</para>
		/// <para>Date</para>
		/// </value>
		[DataMember]
		[PropertyClassificationAttribute( "7 Disability Return to Work Date", 7 )]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DT")]
		public DT DisabilityReturntoWorkDate { get; set; }
		
		/// <summary>
		/// Returns DB1-8 : DT data for the parent object (optionally validated based on the HL7ParserOptions passed in). 
		/// </summary>
		/// <value>
		/// <para>HL7 Data Type: DT</para>
		/// <para>Date</para>
		/// </value>
		[DataMember]
		[PropertyClassificationAttribute( "8 Disability Unable to Work Date", 8 )]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DT")]
		public DT DisabilityUnabletoWorkDate { get; set; }
		
		/// <summary>
		/// Returns a value at field 9 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue1", 9 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		
		/// <summary>
		/// Returns a value at field 10 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue2", 10 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		
		/// <summary>
		/// Returns a value at field 11 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue3", 11 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		
		/// <summary>
		/// Returns a value at field 12 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue4", 12 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		
		/// <summary>
		/// Returns a value at field 13 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue5", 13 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		
		/// <summary>
		/// Returns a value at field 14 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue6", 14 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		
		/// <summary>
		/// Returns a value at field 15 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue7", 15 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		
		/// <summary>
		/// Returns a value at field 16 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue8", 16 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		
		/// <summary>
		/// Returns a value at field 17 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue9", 17 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		
		/// <summary>
		/// Returns a value at field 18 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue10", 18 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		
		/// <summary>
		/// Returns a value at field 19 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue11", 19 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		
		/// <summary>
		/// Returns a value at field 20 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue12", 20 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		
		/// <summary>
		/// Returns a value at field 21 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue13", 21 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		
		/// <summary>
		/// Returns a value at field 22 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue14", 22 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		
		/// <summary>
		/// Returns a value at field 23 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue15", 23 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		
		/// <summary>
		/// Returns a value at field 24 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue16", 24 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		
		/// <summary>
		/// Returns a value at field 25 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue17", 25 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		
		/// <summary>
		/// Returns a value at field 26 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue18", 26 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		
		/// <summary>
		/// Returns a value at field 27 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue19", 27 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		
		/// <summary>
		/// Returns a value at field 28 (NOTE: this is based from the actual message field - for the cases where a message version is given that does not match the actual number of fields in the message, this accessor can yield unexpected results).
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute( "AdditionalValue20", 28 )]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		
		/// <summary>
		/// Parses the provided text (based on the supplied options) and sets the values of this object (and any sub-objects based on the HL7 spec).
		/// </summary>
		internal override void ConsumeTextSegment( string segmentTextData, HL7ParserOptions options)
		{
			// Splitting on the field separator puts the segment name at index 0, so field N of DB1
			// sits at index N. The numbered reads below depend on that offset.
			string[] segmentStr = segmentTextData.Split(options.FieldSep);

			// Let's make sure the segment data isn't blank
			if (segmentStr == null || segmentStr.Length == 0)
			{
				// This replaces any earlier parserErrors value rather than adding to it. Parsing
				// still carries on afterwards, so the fields are set from whatever text was
				// present.
				parserErrors =  new string[]{ @"DB1 segment data missing." };
			}
			else if (segmentStr.Length > 9)
			{
				// Only indices 1 through 8 are read below. Anything past index 8 is never stored
				// in this object and is not written back by GetER7. This message records that
				// loss, but parsing is not stopped.
				parserErrors = new string[] { @"Data is being LOST: DB1 has too much data." };
			}

			// Each position must match the field number in the HL7Field attributes and the "DB1.n"
			// label passed alongside it. Moving a line here without also moving its matching line
			// in GetER7 puts values into the wrong fields.
			this.SetIDDB1 = (string) AbstractSegment.ParseTextAtPositionIntoData(segmentStr, 1, options, typeof(string), "DB1.1");
			// From v2.7 on the attributes declare this field as CWE, while earlier versions
			// declare IS. It is always parsed as CWE here, whatever the message version.
			this.DisabledPersonCode = (CWE) AbstractSegment.ParseTextAtPositionIntoData(segmentStr, 2, options, typeof(CWE), "DB1.2");
			// This is the only repeating field in the segment, so it goes through the array
			// parser, which returns CX[] rather than a single object. This keeps HL7Repeat.True on
			// DB1-3 consistent with how it is read.
			this.DisabledPersonIdentifier = AbstractSegment.ParseTextAtPositionIntoDataArray<CX>(segmentStr, 3, options, "DB1.3");
			// The indicator is kept as raw text. Any yes/no checking comes from the YesnoIndicator
			// attribute on the property, not from this parse.
			this.DisabledIndicator = (string) AbstractSegment.ParseTextAtPositionIntoData(segmentStr, 4, options, typeof(string), "DB1.4");
			// Fields 5 through 8 all share the DT type, so only the index and label tell them
			// apart. Swapping two of these lines compiles cleanly but silently swaps the dates.
			this.DisabilityStartDate = (DT) AbstractSegment.ParseTextAtPositionIntoData(segmentStr, 5, options, typeof(DT), "DB1.5");
			this.DisabilityEndDate = (DT) AbstractSegment.ParseTextAtPositionIntoData(segmentStr, 6, options, typeof(DT), "DB1.6");
			this.DisabilityReturntoWorkDate = (DT) AbstractSegment.ParseTextAtPositionIntoData(segmentStr, 7, options, typeof(DT), "DB1.7");
			this.DisabilityUnabletoWorkDate = (DT) AbstractSegment.ParseTextAtPositionIntoData(segmentStr, 8, options, typeof(DT), "DB1.8");
		}

		/// <summary>
		/// Gets the text for this message object as an ER7 encoded string (based on the provided options).
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list order is the wire order. Element 0 is the segment name and element N is
			// field N, mirroring the indices used in ConsumeTextSegment.
			List<string> formattedVals = new List<string>();
			// The segment name goes first so that Join puts it before field 1. Without it every
			// field would shift one position to the left.
			formattedVals.Add( "DB1" );
			// Plain string fields are added as they are, with no encoding step. A null entry
			// becomes empty text in String.Join, which leaves that field blank but still holds its
			// position.
			formattedVals.Add(this.SetIDDB1);
			formattedVals.Add(GetER7TextForSegmentPart(this.DisabledPersonCode, options));
			// The repeating identifier goes through the array helper so that all of its
			// repetitions go into this one field position.
			formattedVals.Add(GetER7TextForSegmentArrayPart(this.DisabledPersonIdentifier, options));
			formattedVals.Add(this.DisabledIndicator);
			formattedVals.Add(GetER7TextForSegmentPart(this.DisabilityStartDate, options));
			formattedVals.Add(GetER7TextForSegmentPart(this.DisabilityEndDate, options));
			formattedVals.Add(GetER7TextForSegmentPart(this.DisabilityReturntoWorkDate, options));
			formattedVals.Add(GetER7TextForSegmentPart(this.DisabilityUnabletoWorkDate, options));

			// Nine elements always give eight separators, even when trailing fields are empty. For
			// example, with a separator of '|', a Set ID of "1", an indicator of "Y" and every
			// other part yielding empty text, the result is "DB1|1|||Y||||".
			return String.Join( options.FieldSep.ToString(), formattedVals.ToArray() );
		}
		
	}
}
