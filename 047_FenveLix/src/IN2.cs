/*
 * Converts one IN2 segment of HL7 version 2, fields 1 to 72, between field-delimited text and a
 * typed object that DataContract serialization can also carry. ConsumeTextSegment splits the
 * segment text on the configured field separator and fills each numbered property from the piece
 * whose index equals its field number, using the inherited parse helpers. GetER7 walks the same
 * properties in the same order, puts the literal segment ID in front, and joins everything back
 * with that separator. The HL7Field attributes record, for each version enum value from v23 to
 * v281, the field position, whether it repeats and its declared type name, but neither method here
 * branches on version. The Nth assignment in the parser and the Nth value after the ID in GetER7
 * must stay aligned, or fields shift on a round trip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// Every numbered property carries one HL7Field entry per version, and each of those entries is
    /// marked HL7Required.False, so nothing here is enforced as mandatory. The C# type of each
    /// property follows the newest declared type, so a field typed IS, ID or a numbered CE variant
    /// in older versions is still parsed into CWE, and parserErrors and the parse and emit helpers
    /// come from AbstractSegment.
    /// </summary>
    [DataContract]
	public class IN2 : AbstractSegment
	{
		
		/// <summary>
		/// Field 1 does not repeat in v23 but repeats from v231 on. The array type covers both
		/// cases, and ConsumeTextSegment always reads position 1 through the array helper, so v2.3
		/// input is read with repeat handling as well.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Insured's Employee ID", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] InsuredsEmployeeID { get; set; }

		
		/// <summary>
		/// Field 2 is ST in every listed version, so it stays a plain string. Parsing casts the
		/// helper result to string, and GetER7 adds it to the field list with no formatting call,
		/// so a null value becomes an empty field between two separators.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Insured's Social Security Number", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
		public String InsuredsSocialSecurityNumber { get; set; }

		
		/// <summary>
		/// Field 3 is XCN in all versions, but it repeats only from v231 on. The array property and
		/// the array parse helper take the later, repeating shape for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Insured's Employer's Name and ID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] InsuredsEmployersNameandID { get; set; }

		
		/// <summary>
		/// Field 4 is declared IS up to v26 and CWE from v27. The property is always CWE, and the
		/// parser passes typeof(CWE) with a matching cast, so a change to the property type has to
		/// change both of those at position 4 as well.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Employer Information Data", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
		[EmployerInformationData]
		public CWE EmployerInformationData { get; set; }

		
		/// <summary>
		/// Field 5 is a single IS in v23, a repeating IS from v231 to v26 and a repeating CWE from
		/// v27. One CWE array holds all three shapes, and GetER7 emits it through the array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Mail Claim Party", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[MailClaimParty]
		public CWE[] MailClaimParty { get; set; }

		
		/// <summary>
		/// Field 6 is ST throughout. GetER7 writes the stored text back exactly as held, and this
		/// class applies no escaping or splitting of its own to it.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Medicare Health Ins Card Number", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ST")]
		public String MedicareHealthInsCardNumber { get; set; }

		
		/// <summary>
		/// Field 7 uses XPN in every version and repeats from v231 on, which is why it is an array
		/// even though v23 declares a single value.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Medicaid Case Name", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] MedicaidCaseName { get; set; }

		
		/// <summary>
		/// Field 8 is a non-repeating ST in all versions, so it takes the raw-string path in both
		/// directions: a string cast when parsing and a direct add when emitting.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Medicaid Case Number", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
		public String MedicaidCaseNumber { get; set; }

		
		/// <summary>
		/// Field 9 follows the same pattern as field 7: XPN throughout, single in v23 and repeating
		/// afterwards, held as an array for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Champus Sponsor Name", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] ChampusSponsorName { get; set; }

		
		/// <summary>
		/// Field 10 is ST in all versions and is never split into components here. A null value
		/// still keeps its position, as an empty field in GetER7 output.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Champus ID Number", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ST")]
		public String ChampusIDNumber { get; set; }

		
		/// <summary>
		/// Field 11 has four declared type names across versions: CE in v23, CE_0342 in v231 and
		/// v24, CE in v25 and v251, and CWE from v26. The single CWE property receives all of them,
		/// because the parse call always requests CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Dependent of Champus Recipient", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "CE_0342")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CE_0342")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
		[MilitaryRecipient]
		public CWE DependentofChampusRecipient { get; set; }

		
		/// <summary>
		/// Field 12 is plain ST in every version, parsed with a string cast and emitted unchanged.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Champus Organization", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
		public String ChampusOrganization { get; set; }

		
		/// <summary>
		/// Field 13 is handled exactly like field 12. Its position 13 must match both the parse
		/// index and its slot in the GetER7 list.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Champus Station", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "ST")]
		public String ChampusStation { get; set; }

		
		/// <summary>
		/// Field 14 moves from IS to CWE at v27. The property is typed for the newer form, and
		/// older IS text goes through the same CWE parse call.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Champus Service", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[MilitaryService]
		public CWE ChampusService { get; set; }

		
		/// <summary>
		/// Field 15 follows the same IS-to-CWE change at v27 and is single in every version, so it
		/// uses the single-value parse and emit helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Champus Rank/Grade", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[MilitaryRankGrade]
		public CWE ChampusRankGrade { get; set; }

		
		/// <summary>
		/// Field 16 is another single field that changes from IS to CWE at v27. One CWE property
		/// and one parse path serve all nine versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Champus Status", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[MilitaryStatus]
		public CWE ChampusStatus { get; set; }

		
		/// <summary>
		/// Field 17 is DT in every version and never repeats. Unlike the plain strings, it is
		/// emitted through GetER7TextForSegmentPart rather than added raw.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Champus Retire Date", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "DT")]
		public DT ChampusRetireDate { get; set; }

		
		/// <summary>
		/// Field 18 is declared ID in every version but is held as a string. It therefore follows
		/// the raw-string path in both parse and GetER7, with no data-type helper on the way out.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Champus Non-Avail Cert on File", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string ChampusNonAvailCertonFile { get; set; }

		
		/// <summary>
		/// Field 19 is an ID field stored as a string, like field 18. Its text is parsed with a
		/// string cast and emitted unchanged.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 Baby Coverage", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string BabyCoverage { get; set; }

		
		/// <summary>
		/// Field 20 is also ID throughout and kept as a string, so a null here yields an empty
		/// field twenty positions after the segment ID.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 Combine Baby Bill", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string CombineBabyBill { get; set; }

		
		/// <summary>
		/// Field 21 is ST in every listed version and travels as raw text in both directions.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 Blood Deductible", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "ST")]
		public String BloodDeductible { get; set; }

		
		/// <summary>
		/// Field 22 is XPN everywhere, single only in v23 and repeating from v231, and is held as
		/// an array for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Special Coverage Approval Name", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] SpecialCoverageApprovalName { get; set; }

		
		/// <summary>
		/// Field 23 is a single ST in all versions, parsed with a string cast at position 23 and
		/// added directly in GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 Special Coverage Approval Title", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ST")]
		public String SpecialCoverageApprovalTitle { get; set; }

		
		/// <summary>
		/// Field 24 repeats in every version but changes type three times: ST in v23, IS from v231
		/// to v26, and CWE from v27. It is the only numbered field whose v23 type is ST but which
		/// is held as a CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassification("24 Non-Covered Insurance Code", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "CWE")]
		[NoncoveredInsuranceCode]
		public CWE[] NonCoveredInsuranceCode { get; set; }

		
		/// <summary>
		/// Field 25 is CX in every version and repeats from v231 on. It is read through the array
		/// helper for all versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 Payor ID", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] PayorID { get; set; }

		
		/// <summary>
		/// Field 26 has the same shape as field 25, CX and repeating after v23. Keep its parse
		/// index and its GetER7 slot both at 26.
		/// </summary>
		[DataMember]
		[PropertyClassification("26 Payor Subscriber ID", 26)]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] PayorSubscriberID { get; set; }

		
		/// <summary>
		/// Field 27 is single in every version and changes from IS to CWE at v27. It is parsed with
		/// typeof(CWE) and a matching cast.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 Eligibility Source", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[EligibilitySource]
		public CWE EligibilitySource { get; set; }

		
		/// <summary>
		/// Field 28 repeats in all versions. v23 names the type CM_RMC and later versions name it
		/// RMC, and the one RMC array serves both names.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 Room Coverage Type/Amount", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "CM_RMC")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "RMC")]
		public RMC[] RoomCoverageTypeAmount { get; set; }

		
		/// <summary>
		/// Field 29 repeats in every version. v23 names the type CM_PTA and the rest name it PTA,
		/// and everything is parsed as PTA.
		/// </summary>
		[DataMember]
		[PropertyClassification("29 Policy Type/Amount", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "CM_PTA")]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "PTA")]
		public PTA[] PolicyTypeAmount { get; set; }

		
		/// <summary>
		/// Field 30 is single throughout, named CM_DDI in v23 and DDI from v231. It is parsed with
		/// typeof(DDI) and a DDI cast, which must stay in step.
		/// </summary>
		[DataMember]
		[PropertyClassification("30 Daily Deductible", 30)]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "CM_DDI")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "DDI")]
		public DDI DailyDeductible { get; set; }

		
		/// <summary>
		/// Field 31 is a single value that is IS up to v26 and CWE from v27, handled as CWE in both
		/// parse and emit.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 Living Dependency", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[LivingDependency]
		public CWE LivingDependency { get; set; }

		
		/// <summary>
		/// Field 32 is a single IS in v23, a repeating IS from v231 to v26 and a repeating CWE from
		/// v27. The array type fits the repeating versions, and the v23 form uses the same array
		/// helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 Ambulatory Status", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "CWE")]
		[AmbulatoryStatus]
		public CWE[] AmbulatoryStatus { get; set; }

		
		/// <summary>
		/// Field 33 is a single IS in v23, then repeats as CE_0171 in v231 and v24, as CE in v25
		/// and v251, and as CWE from v26. All of these feed one CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassification("33 Citizenship", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "CE_0171")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "CE_0171")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "CWE")]
		[Citizenship]
		public CWE[] Citizenship { get; set; }

		
		/// <summary>
		/// Field 34 never repeats. Its type name is CE_0296 up to v24, CE in v25 and v251, and CWE
		/// from v26, and it is parsed as a single CWE in every case.
		/// </summary>
		[DataMember]
		[PropertyClassification("34 Primary Language", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "CE_0296")]
		[HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.False, "CE_0296")]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "CE_0296")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "CWE")]
		[PrimaryLanguage]
		public CWE PrimaryLanguage { get; set; }

		
		/// <summary>
		/// Field 35 changes from IS to CWE at v27 and is single throughout. It uses the single-part
		/// helper when GetER7 emits it.
		/// </summary>
		[DataMember]
		[PropertyClassification("35 Living Arrangement", 35)]
		[HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[LivingArrangement]
		public CWE LivingArrangement { get; set; }

		
		/// <summary>
		/// Field 36 is named CE_0215 up to v24, CE in v25 and v251, and CWE from v26. It is single
		/// in all versions and held as one CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("36 Publicity Indicator", 36)]
		[HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "CE_0215")]
		[HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "CE_0215")]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "CE_0215")]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "CWE")]
		[PublicityCode]
		public CWE PublicityIndicator { get; set; }

		
		/// <summary>
		/// Field 37 is an ID field held as a string. Its text is cast to string when parsed and
		/// added unchanged when emitted.
		/// </summary>
		[DataMember]
		[PropertyClassification("37 Protection Indicator", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string ProtectionIndicator { get; set; }

		
		/// <summary>
		/// Field 38 is single in every version, IS until v26 and CWE from v27, and is parsed
		/// through typeof(CWE).
		/// </summary>
		[DataMember]
		[PropertyClassification("38 Student Indicator", 38)]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CWE")]
		[StudentStatus]
		public CWE StudentIndicator { get; set; }

		
		/// <summary>
		/// Field 39 is IS in v23, CE_0006 in v231 and v24, CE in v25 and v251, and CWE from v26. It
		/// is single everywhere, so it is a plain CWE property.
		/// </summary>
		[DataMember]
		[PropertyClassification("39 Religion", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.False, "CE_0006")]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, "CE_0006")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[Religion]
		public CWE Religion { get; set; }

		
		/// <summary>
		/// Field 40 is XPN throughout, single in v23 and repeating afterwards. It is held as an
		/// array and read with the array helper for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("40 Mother's Maiden Name", 40)]
		[HL7Field(HL7Version.v23, 40, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] MothersMaidenName { get; set; }

		
		/// <summary>
		/// Field 41 is named CE_0212 up to v24, CE in v25 and v251, and CWE from v26, and never
		/// repeats.
		/// </summary>
		[DataMember]
		[PropertyClassification("41 Nationality Code", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "CE_0212")]
		[HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "CE_0212")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.False, "CE_0212")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "CWE")]
		[Nationality]
		public CWE NationalityCode { get; set; }

		
		/// <summary>
		/// Field 42 is a single IS in v23, then repeats as CE_0189 in v231 and v24, as CE in v25
		/// and v251, and as CWE from v26. The CWE array covers every case.
		/// </summary>
		[DataMember]
		[PropertyClassification("42 Ethnic Group", 42)]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "CE_0189")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.False, "CE_0189")]
		[HL7Field(HL7Version.v25, 42, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 42, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "CWE")]
		[EthnicGroup]
		public CWE[] EthnicGroup { get; set; }

		
		/// <summary>
		/// Field 43 repeats in all versions. Its type is IS in v23, CE_0002 in v231 and v24, CE in
		/// v25 and v251, and CWE from v26.
		/// </summary>
		[DataMember]
		[PropertyClassification("43 Marital Status", 43)]
		[HL7Field(HL7Version.v23, 43, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.False, "CE_0002")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "CE_0002")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[MaritalStatus]
		public CWE[] MaritalStatus { get; set; }

		
		/// <summary>
		/// Field 44 is a single DT in all versions. It is parsed with typeof(DT) and a DT cast and
		/// emitted through the single-part helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("44 Insured's Employment Start Date", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.False, "DT")]
		public DT InsuredsEmploymentStartDate { get; set; }

		
		/// <summary>
		/// Field 45 has the same DT shape as field 44, so the two dates sit in adjacent positions,
		/// 44 and 45, in both parse and emit order.
		/// </summary>
		[DataMember]
		[PropertyClassification("45 Employment Stop Date", 45)]
		[HL7Field(HL7Version.v23, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.False, "DT")]
		public DT EmploymentStopDate { get; set; }

		
		/// <summary>
		/// Field 46 is a single ST in every version and travels as raw text. A null value becomes
		/// an empty field in the output.
		/// </summary>
		[DataMember]
		[PropertyClassification("46 Job Title", 46)]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.False, "ST")]
		public String JobTitle { get; set; }

		
		/// <summary>
		/// Field 47 is JCC in every version and never repeats. The parse call requests typeof(JCC)
		/// and casts to JCC, and these two must agree.
		/// </summary>
		[DataMember]
		[PropertyClassification("47 Job Code/Class", 47)]
		[HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		[HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.False, "JCC")]
		public JCC JobCodeClass { get; set; }

		
		/// <summary>
		/// Field 48 is a single value that is IS until v26 and CWE from v27, stored as CWE for all
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("48 Job Status", 48)]
		[HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[JobStatus]
		public CWE JobStatus { get; set; }

		
		/// <summary>
		/// Field 49 repeats in every version, including v23, and is XPN throughout, so the array
		/// type matches every declaration.
		/// </summary>
		[DataMember]
		[PropertyClassification("49 Employer Contact Person Name", 49)]
		[HL7Field(HL7Version.v23, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 49, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] EmployerContactPersonName { get; set; }

		
		/// <summary>
		/// Field 50 is a repeating XTN in all versions. It is read with the XTN array helper and
		/// emitted with GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
		[PropertyClassification("50 Employer Contact Person Phone Number", 50)]
		[HL7Field(HL7Version.v23, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 50, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] EmployerContactPersonPhoneNumber { get; set; }

		
		/// <summary>
		/// Field 51 is single in every version and is IS until v26, then CWE. The parse call uses
		/// typeof(CWE) for all versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("51 Employer Contact Reason", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 51, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.False, "CWE")]
		[ContactReason]
		public CWE EmployerContactReason { get; set; }

		
		/// <summary>
		/// Field 52 is XPN and repeats in all versions. It is held as an array at position 52 in
		/// both directions.
		/// </summary>
		[DataMember]
		[PropertyClassification("52 Insured's Contact Person's Name", 52)]
		[HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 52, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] InsuredsContactPersonsName { get; set; }

		
		/// <summary>
		/// Field 53 is a repeating XTN in every version. Its slot directly follows field 52 in the
		/// GetER7 list.
		/// </summary>
		[DataMember]
		[PropertyClassification("53 Insured's Contact Person Phone Number", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 53, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] InsuredsContactPersonPhoneNumber { get; set; }

		
		/// <summary>
		/// Field 54 repeats in every version and changes from IS to CWE at v27. One CWE array holds
		/// both forms.
		/// </summary>
		[DataMember]
		[PropertyClassification("54 Insured's Contact Person Reason", 54)]
		[HL7Field(HL7Version.v23, 54, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 54, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 54, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 54, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 54, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 54, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 54, HL7Repeat.True, HL7Required.False, "CWE")]
		[ContactReason]
		public CWE[] InsuredsContactPersonReason { get; set; }

		
		/// <summary>
		/// Field 55 is a single DT in all versions, parsed and emitted through the single-value
		/// helpers.
		/// </summary>
		[DataMember]
		[PropertyClassification("55 Relationship to the Patient Start Date", 55)]
		[HL7Field(HL7Version.v23, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 55, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 55, HL7Repeat.False, HL7Required.False, "DT")]
		public DT RelationshiptothePatientStartDate { get; set; }

		
		/// <summary>
		/// Field 56 is DT and repeats in every version. It is the only date field held as an array,
		/// so it uses the array helpers, unlike fields 17, 44, 45 and 55.
		/// </summary>
		[DataMember]
		[PropertyClassification("56 Relationship to the Patient Stop Date", 56)]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 56, HL7Repeat.True, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 56, HL7Repeat.True, HL7Required.False, "DT")]
		public DT[] RelationshiptothePatientStopDate { get; set; }

		
		/// <summary>
		/// Field 57 is single throughout and is IS until v26, then CWE, parsed as CWE with a
		/// matching cast.
		/// </summary>
		[DataMember]
		[PropertyClassification("57 Insurance Co Contact Reason", 57)]
		[HL7Field(HL7Version.v23, 57, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 57, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 57, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 57, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 57, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 57, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 57, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 57, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 57, HL7Repeat.False, HL7Required.False, "CWE")]
		[InsuranceCompanyContactReason]
		public CWE InsuranceCoContactReason { get; set; }

		
		/// <summary>
		/// Field 58 is a single XTN up to v251 and repeats from v26 on. Among the numbered fields,
		/// it is the only one whose repetition starts at v26, and it is held as an array for every
		/// version.
		/// </summary>
		[DataMember]
		[PropertyClassification("58 Insurance Co Contact Phone Number", 58)]
		[HL7Field(HL7Version.v23, 58, HL7Repeat.False, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 58, HL7Repeat.False, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 58, HL7Repeat.False, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 58, HL7Repeat.False, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 58, HL7Repeat.False, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 58, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 58, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 58, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 58, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] InsuranceCoContactPhoneNumber { get; set; }

		
		/// <summary>
		/// Field 59 is a single value, IS until v26 and CWE from v27, stored and emitted as one
		/// CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("59 Policy Scope", 59)]
		[HL7Field(HL7Version.v23, 59, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 59, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 59, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 59, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 59, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 59, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 59, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 59, HL7Repeat.False, HL7Required.False, "CWE")]
		[PolicyScope]
		public CWE PolicyScope { get; set; }

		
		/// <summary>
		/// Field 60 has the same shape as field 59, so both sit next to each other as single CWE
		/// values in parse and emit order.
		/// </summary>
		[DataMember]
		[PropertyClassification("60 Policy Source", 60)]
		[HL7Field(HL7Version.v23, 60, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 60, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 60, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 60, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 60, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 60, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 60, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.False, "CWE")]
		[PolicySource]
		public CWE PolicySource { get; set; }

		
		/// <summary>
		/// Field 61 is CX and never repeats in any version. Among the CX fields it is the only one
		/// held as a single value, so it uses the single-value parse with typeof(CX) instead of the
		/// array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("61 Patient Member Number", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 61, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 61, HL7Repeat.False, HL7Required.False, "CX")]
		public CX PatientMemberNumber { get; set; }

		
		/// <summary>
		/// Field 62 is IS in v23, CE_0063 in v231 and v24, CE in v25 and v251, and CWE from v26. It
		/// is single throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("62 Guarantor's Relationship to Insured", 62)]
		[HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 62, HL7Repeat.False, HL7Required.False, "CE_0063")]
		[HL7Field(HL7Version.v24, 62, HL7Repeat.False, HL7Required.False, "CE_0063")]
		[HL7Field(HL7Version.v25, 62, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 62, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 62, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 62, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 62, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 62, HL7Repeat.False, HL7Required.False, "CWE")]
		[Relationship]
		public CWE GuarantorsRelationshiptoInsured { get; set; }

		
		/// <summary>
		/// Field 63 is XTN and repeats in all versions. It is read with the XTN array helper at
		/// position 63.
		/// </summary>
		[DataMember]
		[PropertyClassification("63 Insured's Phone Number - Home", 63)]
		[HL7Field(HL7Version.v23, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 63, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] InsuredsPhoneNumberHome { get; set; }

		
		/// <summary>
		/// Field 64 is a repeating XTN in every version and directly follows field 63 in both parse
		/// and GetER7 order.
		/// </summary>
		[DataMember]
		[PropertyClassification("64 Insured's Employer Phone Number", 64)]
		[HL7Field(HL7Version.v23, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 64, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] InsuredsEmployerPhoneNumber { get; set; }

		
		/// <summary>
		/// Field 65 is CE in v23, CE_0343 in v231 and v24, CE in v25 and v251, and CWE from v26. It
		/// is single throughout and held as one CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("65 Military Handicapped Program", 65)]
		[HL7Field(HL7Version.v23, 65, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 65, HL7Repeat.False, HL7Required.False, "CE_0343")]
		[HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.False, "CE_0343")]
		[HL7Field(HL7Version.v25, 65, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 65, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 65, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 65, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 65, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 65, HL7Repeat.False, HL7Required.False, "CWE")]
		[MilitaryHandicappedProgramCode]
		public CWE MilitaryHandicappedProgram { get; set; }

		
		/// <summary>
		/// Field 66 is an ID field kept as a string. It is added to the GetER7 list as is, so null
		/// gives an empty field.
		/// </summary>
		[DataMember]
		[PropertyClassification("66 Suspend Flag", 66)]
		[HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 66, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string SuspendFlag { get; set; }

		
		/// <summary>
		/// Field 67 follows the same ID-as-string handling as field 66, with a string cast when
		/// parsed.
		/// </summary>
		[DataMember]
		[PropertyClassification("67 Copay Limit Flag", 67)]
		[HL7Field(HL7Version.v23, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 67, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string CopayLimitFlag { get; set; }

		
		/// <summary>
		/// Field 68 is the third of three consecutive ID flags, fields 66 to 68, all kept as raw
		/// strings in both directions.
		/// </summary>
		[DataMember]
		[PropertyClassification("68 Stoploss Limit Flag", 68)]
		[HL7Field(HL7Version.v23, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 68, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator]
		public string StoplossLimitFlag { get; set; }

		
		/// <summary>
		/// Field 69 is XON and repeats in every version. It is held as an array and emitted with
		/// the array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("69 Insured Organization Name and ID", 69)]
		[HL7Field(HL7Version.v23, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 69, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 69, HL7Repeat.True, HL7Required.False, "XON")]
		public XON[] InsuredOrganizationNameandID { get; set; }

		
		/// <summary>
		/// Field 70 has the same repeating XON shape as field 69 and occupies the next position in
		/// both methods.
		/// </summary>
		[DataMember]
		[PropertyClassification("70 Insured Employer Organization Name and ID", 70)]
		[HL7Field(HL7Version.v23, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v231, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v24, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 70, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 70, HL7Repeat.True, HL7Required.False, "XON")]
		public XON[] InsuredEmployerOrganizationNameandID { get; set; }

		
		/// <summary>
		/// Field 71 is a single IS in v23, then repeats as CE_0005 in v231 and v24, as CE in v25
		/// and v251, and as CWE from v26, all collected in one CWE array.
		/// </summary>
		[DataMember]
		[PropertyClassification("71 Race", 71)]
		[HL7Field(HL7Version.v23, 71, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 71, HL7Repeat.True, HL7Required.False, "CE_0005")]
		[HL7Field(HL7Version.v24, 71, HL7Repeat.True, HL7Required.False, "CE_0005")]
		[HL7Field(HL7Version.v25, 71, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 71, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 71, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 71, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 71, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 71, HL7Repeat.True, HL7Required.False, "CWE")]
		[Race]
		public CWE[] Race { get; set; }

		
		/// <summary>
		/// Field 72 is ID in v23, CE_0344 in v231 and v24, CE in v25 and v251, and CWE from v26. It
		/// is the highest position the parser reads, which is why more than 73 split pieces is
		/// treated as overflow.
		/// </summary>
		[DataMember]
		[PropertyClassification("72 Patient Relationship to Insured", 72)]
		[HL7Field(HL7Version.v23, 72, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 72, HL7Repeat.False, HL7Required.False, "CE_0344")]
		[HL7Field(HL7Version.v24, 72, HL7Repeat.False, HL7Required.False, "CE_0344")]
		[HL7Field(HL7Version.v25, 72, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 72, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 72, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 72, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 72, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 72, HL7Repeat.False, HL7Required.False, "CWE")]
		[PatientsRelationshiptoInsured]
		public CWE PatientRelationshiptoInsured { get; set; }


		/// <summary>
		/// PropertyClassification order 73 places this entry right after the 72 numbered fields.
		/// Its HL7Field entries give position 1, name no data type and list only v23 through v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 73)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Classification order 74 is one above AdditionalValue1, which keeps these extra entries
		/// numbered in sequence after field 72.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 74)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 75)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 76)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 77)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 78)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 79)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 80)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 81)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Order 82 continues the run. Each entry in the group repeats the same attribute shape:
		/// position 1, non-repeating, not required, versions v23 to v27.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 82)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 83)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 84)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 85)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 86)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 87)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 88)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 89)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 90)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 91)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Order 92 is the last classification number in the class, so the numbered fields take
		/// orders 1 to 72 and these twenty extras take orders 73 to 92.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 92)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Splits the segment text, records at most one error message, and then assigns every one
		/// of the 72 numbered properties, so calling it on an existing instance overwrites all of
		/// them. Piece 0 is not read, which matches GetER7 writing "IN2" there. Example with
		/// FieldSep '|': "IN2|E1|A7" splits into ["IN2","E1","A7"], length 3, so piece 1 "E1" goes
		/// to InsuredsEmployeeID through the array helper and piece 2 "A7" goes to
		/// InsuredsSocialSecurityNumber.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Split without options keeps empty entries, so empty fields keep their positions. For
			// example, "IN2||X" gives ["IN2","","X"], and X is still read as field 2.
			string[] bits = segmentTextData.Split(options.FieldSep);

			// Neither error branch returns early, so all 72 assignments below still run after an
			// error message is set.
			if (bits == null || bits.Length == 0)
			{
				// The message is stored as a new one-element array, which replaces whatever array
				// parserErrors held before.
				parserErrors = new string[] { "IN2 segment data missing." };
			}
			else if (bits.Length > 73)
			{
				// 73 pieces is the largest count accepted: the segment ID at index 0 plus fields 1
				// to 72. For example, 75 pieces trigger this message, and pieces 73 and 74 are
				// never read, while fields 1 to 72 are still parsed normally.
				parserErrors = new string[] { "Data is being LOST: IN2 has too much data." };
			}

			// Assignments run in field order, and each passes the same position twice: once as the
			// index into bits and once inside the "IN2.n" label. Moving a field means updating
			// both.
			InsuredsEmployeeID    = ParseTextAtPositionIntoDataArray<CX>(bits, 1, options, "IN2.1");
			// For single values, the helper is given a target Type and returns an object, so the
			// cast in front must name the same type, here string.
			InsuredsSocialSecurityNumber    = (string)ParseTextAtPositionIntoData(bits, 2, options, typeof(string), "IN2.2");
			InsuredsEmployersNameandID    = ParseTextAtPositionIntoDataArray<XCN>(bits, 3, options, "IN2.3");
			// If the Type argument and the cast ever disagree, a non-null result of the other type
			// makes the cast throw InvalidCastException, so typeof(CWE) and (CWE) change together.
			EmployerInformationData    = (CWE)ParseTextAtPositionIntoData(bits, 4, options, typeof(CWE), "IN2.4");
			MailClaimParty    = ParseTextAtPositionIntoDataArray<CWE>(bits, 5, options, "IN2.5");
			MedicareHealthInsCardNumber    = (string)ParseTextAtPositionIntoData(bits, 6, options, typeof(string), "IN2.6");
			MedicaidCaseName    = ParseTextAtPositionIntoDataArray<XPN>(bits, 7, options, "IN2.7");
			MedicaidCaseNumber    = (string)ParseTextAtPositionIntoData(bits, 8, options, typeof(string), "IN2.8");
			ChampusSponsorName    = ParseTextAtPositionIntoDataArray<XPN>(bits, 9, options, "IN2.9");
			ChampusIDNumber    = (string)ParseTextAtPositionIntoData(bits, 10, options, typeof(string), "IN2.10");
			DependentofChampusRecipient    = (CWE)ParseTextAtPositionIntoData(bits, 11, options, typeof(CWE), "IN2.11");
			ChampusOrganization    = (string)ParseTextAtPositionIntoData(bits, 12, options, typeof(string), "IN2.12");
			ChampusStation    = (string)ParseTextAtPositionIntoData(bits, 13, options, typeof(string), "IN2.13");
			ChampusService    = (CWE)ParseTextAtPositionIntoData(bits, 14, options, typeof(CWE), "IN2.14");
			ChampusRankGrade    = (CWE)ParseTextAtPositionIntoData(bits, 15, options, typeof(CWE), "IN2.15");
			ChampusStatus    = (CWE)ParseTextAtPositionIntoData(bits, 16, options, typeof(CWE), "IN2.16");
			// A date is read with typeof(DT) and a DT cast. DT is kept for all versions, because
			// every version declares field 17 as DT.
			ChampusRetireDate    = (DT)ParseTextAtPositionIntoData(bits, 17, options, typeof(DT), "IN2.17");
			// Fields 18 to 21 are all read as plain strings, even though 18 to 20 are declared ID
			// and 21 ST, so their text reaches the properties without a typed conversion in this
			// class.
			ChampusNonAvailCertonFile    = (string)ParseTextAtPositionIntoData(bits, 18, options, typeof(string), "IN2.18");
			BabyCoverage    = (string)ParseTextAtPositionIntoData(bits, 19, options, typeof(string), "IN2.19");
			CombineBabyBill    = (string)ParseTextAtPositionIntoData(bits, 20, options, typeof(string), "IN2.20");
			BloodDeductible    = (string)ParseTextAtPositionIntoData(bits, 21, options, typeof(string), "IN2.21");
			SpecialCoverageApprovalName    = ParseTextAtPositionIntoDataArray<XPN>(bits, 22, options, "IN2.22");
			SpecialCoverageApprovalTitle    = (string)ParseTextAtPositionIntoData(bits, 23, options, typeof(string), "IN2.23");
			NonCoveredInsuranceCode    = ParseTextAtPositionIntoDataArray<CWE>(bits, 24, options, "IN2.24");
			PayorID    = ParseTextAtPositionIntoDataArray<CX>(bits, 25, options, "IN2.25");
			PayorSubscriberID    = ParseTextAtPositionIntoDataArray<CX>(bits, 26, options, "IN2.26");
			EligibilitySource    = (CWE)ParseTextAtPositionIntoData(bits, 27, options, typeof(CWE), "IN2.27");
			// The generic array helper needs no cast, because its type argument RMC fixes the
			// element type. This covers v23's CM_RMC as well.
			RoomCoverageTypeAmount    = ParseTextAtPositionIntoDataArray<RMC>(bits, 28, options, "IN2.28");
			PolicyTypeAmount    = ParseTextAtPositionIntoDataArray<PTA>(bits, 29, options, "IN2.29");
			// DDI is requested for every version, including v23's CM_DDI, so a single type handles
			// the renamed structure.
			DailyDeductible    = (DDI)ParseTextAtPositionIntoData(bits, 30, options, typeof(DDI), "IN2.30");
			LivingDependency    = (CWE)ParseTextAtPositionIntoData(bits, 31, options, typeof(CWE), "IN2.31");
			// This reads the array form for every version, including v23, where field 32 is
			// declared single.
			AmbulatoryStatus    = ParseTextAtPositionIntoDataArray<CWE>(bits, 32, options, "IN2.32");
			Citizenship    = ParseTextAtPositionIntoDataArray<CWE>(bits, 33, options, "IN2.33");
			PrimaryLanguage    = (CWE)ParseTextAtPositionIntoData(bits, 34, options, typeof(CWE), "IN2.34");
			LivingArrangement    = (CWE)ParseTextAtPositionIntoData(bits, 35, options, typeof(CWE), "IN2.35");
			PublicityIndicator    = (CWE)ParseTextAtPositionIntoData(bits, 36, options, typeof(CWE), "IN2.36");
			ProtectionIndicator    = (string)ParseTextAtPositionIntoData(bits, 37, options, typeof(string), "IN2.37");
			StudentIndicator    = (CWE)ParseTextAtPositionIntoData(bits, 38, options, typeof(CWE), "IN2.38");
			Religion    = (CWE)ParseTextAtPositionIntoData(bits, 39, options, typeof(CWE), "IN2.39");
			MothersMaidenName    = ParseTextAtPositionIntoDataArray<XPN>(bits, 40, options, "IN2.40");
			NationalityCode    = (CWE)ParseTextAtPositionIntoData(bits, 41, options, typeof(CWE), "IN2.41");
			EthnicGroup    = ParseTextAtPositionIntoDataArray<CWE>(bits, 42, options, "IN2.42");
			MaritalStatus    = ParseTextAtPositionIntoDataArray<CWE>(bits, 43, options, "IN2.43");
			InsuredsEmploymentStartDate    = (DT)ParseTextAtPositionIntoData(bits, 44, options, typeof(DT), "IN2.44");
			EmploymentStopDate    = (DT)ParseTextAtPositionIntoData(bits, 45, options, typeof(DT), "IN2.45");
			JobTitle    = (string)ParseTextAtPositionIntoData(bits, 46, options, typeof(string), "IN2.46");
			// The only JCC field. Its Type argument and its cast must both stay JCC.
			JobCodeClass    = (JCC)ParseTextAtPositionIntoData(bits, 47, options, typeof(JCC), "IN2.47");
			JobStatus    = (CWE)ParseTextAtPositionIntoData(bits, 48, options, typeof(CWE), "IN2.48");
			EmployerContactPersonName    = ParseTextAtPositionIntoDataArray<XPN>(bits, 49, options, "IN2.49");
			EmployerContactPersonPhoneNumber    = ParseTextAtPositionIntoDataArray<XTN>(bits, 50, options, "IN2.50");
			EmployerContactReason    = (CWE)ParseTextAtPositionIntoData(bits, 51, options, typeof(CWE), "IN2.51");
			InsuredsContactPersonsName    = ParseTextAtPositionIntoDataArray<XPN>(bits, 52, options, "IN2.52");
			InsuredsContactPersonPhoneNumber    = ParseTextAtPositionIntoDataArray<XTN>(bits, 53, options, "IN2.53");
			InsuredsContactPersonReason    = ParseTextAtPositionIntoDataArray<CWE>(bits, 54, options, "IN2.54");
			RelationshiptothePatientStartDate    = (DT)ParseTextAtPositionIntoData(bits, 55, options, typeof(DT), "IN2.55");
			// Field 56 is read with the DT array helper rather than the single DT call used for
			// field 55, matching its repeating declaration in every version.
			RelationshiptothePatientStopDate    = ParseTextAtPositionIntoDataArray<DT>(bits, 56, options, "IN2.56");
			InsuranceCoContactReason    = (CWE)ParseTextAtPositionIntoData(bits, 57, options, typeof(CWE), "IN2.57");
			// Read as an XTN array for all versions, although v23 to v251 declare field 58 as
			// single and only v26 onward declares it repeating.
			InsuranceCoContactPhoneNumber    = ParseTextAtPositionIntoDataArray<XTN>(bits, 58, options, "IN2.58");
			PolicyScope    = (CWE)ParseTextAtPositionIntoData(bits, 59, options, typeof(CWE), "IN2.59");
			PolicySource    = (CWE)ParseTextAtPositionIntoData(bits, 60, options, typeof(CWE), "IN2.60");
			// Field 61 is the one CX value read singly, so it uses the Type-plus-cast form, where
			// positions 1, 25 and 26 use the CX array helper.
			PatientMemberNumber    = (CX)ParseTextAtPositionIntoData(bits, 61, options, typeof(CX), "IN2.61");
			GuarantorsRelationshiptoInsured    = (CWE)ParseTextAtPositionIntoData(bits, 62, options, typeof(CWE), "IN2.62");
			InsuredsPhoneNumberHome    = ParseTextAtPositionIntoDataArray<XTN>(bits, 63, options, "IN2.63");
			InsuredsEmployerPhoneNumber    = ParseTextAtPositionIntoDataArray<XTN>(bits, 64, options, "IN2.64");
			MilitaryHandicappedProgram    = (CWE)ParseTextAtPositionIntoData(bits, 65, options, typeof(CWE), "IN2.65");
			SuspendFlag    = (string)ParseTextAtPositionIntoData(bits, 66, options, typeof(string), "IN2.66");
			CopayLimitFlag    = (string)ParseTextAtPositionIntoData(bits, 67, options, typeof(string), "IN2.67");
			StoplossLimitFlag    = (string)ParseTextAtPositionIntoData(bits, 68, options, typeof(string), "IN2.68");
			InsuredOrganizationNameandID    = ParseTextAtPositionIntoDataArray<XON>(bits, 69, options, "IN2.69");
			InsuredEmployerOrganizationNameandID    = ParseTextAtPositionIntoDataArray<XON>(bits, 70, options, "IN2.70");
			Race    = ParseTextAtPositionIntoDataArray<CWE>(bits, 71, options, "IN2.71");
			// Position 72 is the last index read. With exactly 73 pieces, this consumes the final
			// piece.
			PatientRelationshiptoInsured    = (CWE)ParseTextAtPositionIntoData(bits, 72, options, typeof(CWE), "IN2.72");
		}

		/// <summary>
		/// Builds a list of 73 strings, the segment ID followed by fields 1 to 72 in order, and
		/// joins them with the field separator. The output therefore always contains 72 separators,
		/// whatever the values are. Strings are added directly, and typed values go through the
		/// single or array part helpers, matching how ConsumeTextSegment read each position.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list index of each entry equals its field number, because the ID sits at index
			// 0, the same layout the parser expects from Split.
			List<string> bits = new List<string>();

			// Writing the ID first keeps GetER7 output aligned with ConsumeTextSegment, which
			// skips piece 0. A round trip therefore puts each value back at the same position.
			bits.Add("IN2");

			// Repeating fields go through the array helper, which receives the whole array, so the
			// rendering of repetitions is left to that helper.
			bits.Add(GetER7TextForSegmentArrayPart(InsuredsEmployeeID, options));
			// A raw string is added as is. string.Join treats a null element as empty, so an unset
			// value still takes up its field slot.
			bits.Add(InsuredsSocialSecurityNumber);
			bits.Add(GetER7TextForSegmentArrayPart(InsuredsEmployersNameandID, options));
			// Single typed values go through GetER7TextForSegmentPart with the same options
			// object, so the separators used inside a field come from the same settings as the
			// field separator.
			bits.Add(GetER7TextForSegmentPart(EmployerInformationData, options));
			bits.Add(GetER7TextForSegmentArrayPart(MailClaimParty, options));
			bits.Add(MedicareHealthInsCardNumber);
			bits.Add(GetER7TextForSegmentArrayPart(MedicaidCaseName, options));
			bits.Add(MedicaidCaseNumber);
			bits.Add(GetER7TextForSegmentArrayPart(ChampusSponsorName, options));
			bits.Add(ChampusIDNumber);
			bits.Add(GetER7TextForSegmentPart(DependentofChampusRecipient, options));
			bits.Add(ChampusOrganization);
			bits.Add(ChampusStation);
			bits.Add(GetER7TextForSegmentPart(ChampusService, options));
			bits.Add(GetER7TextForSegmentPart(ChampusRankGrade, options));
			bits.Add(GetER7TextForSegmentPart(ChampusStatus, options));
			// The DT for field 17 goes through the single-part helper, while the ID flags that
			// follow are added as raw strings.
			bits.Add(GetER7TextForSegmentPart(ChampusRetireDate, options));
			// Fields 18 to 21 are added straight from their string properties, the mirror of the
			// string casts used when parsing them.
			bits.Add(ChampusNonAvailCertonFile);
			bits.Add(BabyCoverage);
			bits.Add(CombineBabyBill);
			bits.Add(BloodDeductible);
			bits.Add(GetER7TextForSegmentArrayPart(SpecialCoverageApprovalName, options));
			bits.Add(SpecialCoverageApprovalTitle);
			bits.Add(GetER7TextForSegmentArrayPart(NonCoveredInsuranceCode, options));
			bits.Add(GetER7TextForSegmentArrayPart(PayorID, options));
			bits.Add(GetER7TextForSegmentArrayPart(PayorSubscriberID, options));
			bits.Add(GetER7TextForSegmentPart(EligibilitySource, options));
			// RMC and PTA arrays for fields 28 and 29 are rendered by the array helper in the same
			// order the parser filled them.
			bits.Add(GetER7TextForSegmentArrayPart(RoomCoverageTypeAmount, options));
			bits.Add(GetER7TextForSegmentArrayPart(PolicyTypeAmount, options));
			// Field 30 is a single DDI, so it uses the single-part helper even though the
			// neighbouring fields 28 and 29 are arrays.
			bits.Add(GetER7TextForSegmentPart(DailyDeductible, options));
			bits.Add(GetER7TextForSegmentPart(LivingDependency, options));
			bits.Add(GetER7TextForSegmentArrayPart(AmbulatoryStatus, options));
			bits.Add(GetER7TextForSegmentArrayPart(Citizenship, options));
			bits.Add(GetER7TextForSegmentPart(PrimaryLanguage, options));
			bits.Add(GetER7TextForSegmentPart(LivingArrangement, options));
			bits.Add(GetER7TextForSegmentPart(PublicityIndicator, options));
			// Field 37 is the only raw string between fields 24 and 45. Every other value in that
			// range goes through a helper.
			bits.Add(ProtectionIndicator);
			bits.Add(GetER7TextForSegmentPart(StudentIndicator, options));
			bits.Add(GetER7TextForSegmentPart(Religion, options));
			bits.Add(GetER7TextForSegmentArrayPart(MothersMaidenName, options));
			bits.Add(GetER7TextForSegmentPart(NationalityCode, options));
			bits.Add(GetER7TextForSegmentArrayPart(EthnicGroup, options));
			bits.Add(GetER7TextForSegmentArrayPart(MaritalStatus, options));
			bits.Add(GetER7TextForSegmentPart(InsuredsEmploymentStartDate, options));
			bits.Add(GetER7TextForSegmentPart(EmploymentStopDate, options));
			// JobTitle is added raw. The JCC at field 47 that follows uses the single-part helper.
			bits.Add(JobTitle);
			bits.Add(GetER7TextForSegmentPart(JobCodeClass, options));
			bits.Add(GetER7TextForSegmentPart(JobStatus, options));
			bits.Add(GetER7TextForSegmentArrayPart(EmployerContactPersonName, options));
			bits.Add(GetER7TextForSegmentArrayPart(EmployerContactPersonPhoneNumber, options));
			bits.Add(GetER7TextForSegmentPart(EmployerContactReason, options));
			bits.Add(GetER7TextForSegmentArrayPart(InsuredsContactPersonsName, options));
			bits.Add(GetER7TextForSegmentArrayPart(InsuredsContactPersonPhoneNumber, options));
			bits.Add(GetER7TextForSegmentArrayPart(InsuredsContactPersonReason, options));
			bits.Add(GetER7TextForSegmentPart(RelationshiptothePatientStartDate, options));
			// Field 56 uses the array helper because it is a DT array, while field 55 just above
			// uses the single-part call.
			bits.Add(GetER7TextForSegmentArrayPart(RelationshiptothePatientStopDate, options));
			bits.Add(GetER7TextForSegmentPart(InsuranceCoContactReason, options));
			// Field 58 is emitted as an array for every version, matching how it is parsed,
			// regardless of the non-repeating declaration up to v251.
			bits.Add(GetER7TextForSegmentArrayPart(InsuranceCoContactPhoneNumber, options));
			bits.Add(GetER7TextForSegmentPart(PolicyScope, options));
			bits.Add(GetER7TextForSegmentPart(PolicySource, options));
			// Field 61 is a single CX and uses GetER7TextForSegmentPart, unlike the CX arrays at
			// fields 1, 25 and 26.
			bits.Add(GetER7TextForSegmentPart(PatientMemberNumber, options));
			bits.Add(GetER7TextForSegmentPart(GuarantorsRelationshiptoInsured, options));
			bits.Add(GetER7TextForSegmentArrayPart(InsuredsPhoneNumberHome, options));
			bits.Add(GetER7TextForSegmentArrayPart(InsuredsEmployerPhoneNumber, options));
			bits.Add(GetER7TextForSegmentPart(MilitaryHandicappedProgram, options));
			// Fields 66 to 68 are raw strings, so they appear in the output exactly as stored, or
			// as empty fields when null.
			bits.Add(SuspendFlag);
			bits.Add(CopayLimitFlag);
			bits.Add(StoplossLimitFlag);
			bits.Add(GetER7TextForSegmentArrayPart(InsuredOrganizationNameandID, options));
			bits.Add(GetER7TextForSegmentArrayPart(InsuredEmployerOrganizationNameandID, options));
			bits.Add(GetER7TextForSegmentArrayPart(Race, options));
			// The 73rd and last entry. It keeps the output within the 73 pieces that
			// ConsumeTextSegment accepts without an overflow message.
			bits.Add(GetER7TextForSegmentPart(PatientRelationshiptoInsured, options));

			// ToString turns the configured separator into the joiner. For example, 73 entries
			// with '|' produce text beginning "IN2|" and containing 72 bars in total, even when
			// every field is empty.
			return string.Join(options.FieldSep.ToString(), bits.ToArray());
		}
	}
}
