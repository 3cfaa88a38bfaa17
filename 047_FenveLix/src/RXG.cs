using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// <para>When ordering medications or other pharmacy/treatment items (other than enteral/parenteral nutrition) via the Pharmacy/Treatment Encoded Orders Segment (RXE segment), the Pharmacy/Treatment Give segment (RXG segment) is added to specify the give-specific attributes of a medication or pharmacy/treatment order. This segment is used only when placing orders.</para>
	/// <para>Only one of RXE or RXG is required in the ORDER class. If a particular site supports extended Pharmacy/Treatment orders through the RXG segment, then they conform to ""version 2.3"", for place-holding purposes. However, the RXG continues to be used when one-time orders are created along with the optional RXA segment. This types of orders are not restricted by an RXO segment.&#160;</para>
	/// <para>Within a particular pharmacy/treatment order, multiple give blocks (RXG segment and the RXG segment's descendant data) may be sent. For example, instructions to add 1 mg. of Drug A to a Drug B IV followed by 5 mg. Drug C may be represented with two give blocks.</para>
	/// <para>The give blocks may be assigned to administration steps. One administration step may need 1 mg. of drug A and another may need 5 mg of drug C. One administration step is defined as the drug plus everything needed for one administration, e.g., if a second IV bag needs to be hung after the first step and the drugs flushed from the IV tubing, that is the next administration step.</para>
	/// <para>Assignment of pharmacy/treatment give SubIDs to RXA fields 1 and 2.</para>
	/// </summary>
	[DataContract]
	public class RXG : AbstractSegment
	{
		/// <summary>
		/// <para>Unique sequence number of this RXG segment within a RXE/RXG group. Must be unique within an order.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "1 Give Sub-ID Counter" }, 1)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ID")]
		public NM GiveSubIDCounter { get; set; }
		/// <summary>
		/// <para>Unique sequence number of the RXA segment to which this RXG pharmacy/treatment give segment is sent in the message sent to the receiving systems.</para>
		/// <para>This field is used to link these &quot;give&quot; actions to the appropriate Pharmacy/Treatment Administration segment (RXA).</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "2 Dispense Sub-ID Counter" }, 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public NM DispenseSubIDCounter { get; set; }
		/// <summary>
		/// <para>Valid codes include:</para>
		/// <para>S: Single item to be given</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "3 Quantity/Timing" }, 3)]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TQ")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TQ")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "TQ")]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "TQ")]
		public TQ QuantityTiming { get; set; }
		/// <summary>
		/// <para>May be specific medication or set of medications administered together to a patient. If unknown, code is the reserved value ?999 999 - UNKNOWN.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "4 Give Code" }, 4)]
		[VaccinesAdministeredcodeCVXparenteralunlessoralisnoted]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE_0292")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE_0292")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]
		public CWE GiveCode { get; set; }
		/// <summary>
		/// <para>Exact amount to be given. Can also be a minimum amount in combination with component 6, Give Amount - Maximum, to describe a range of doses. If a single value is given in this field component 6 must be valued with null (&quot;&quot;). In order to give a range of doses both component 5 and 6 must be valued with Real numbers (Correspond to datatype NM). By definition the range is then &quot;include both&quot; (&quot;include low; include high&quot;). There is at this moment no standard way to express this in HL7 v. 2.3.&#160;</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "5 Give Amount - Minimum" }, 5)]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "NM")]
		public NM GiveAmountMinimum { get; set; }
		/// <summary>
		/// <para>This can be used to indicate the maximum quantity to be administered expressed in the unit given in RXG-6. It is likely to contain the reserved value ?9999 - MAXIMUM to indicate 'dispense as much as is needed'.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "6 Give Amount - Maximum" }, 6)]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "NM")]
		public NM GiveAmountMaximum { get; set; }
		/// <summary>
		/// <para>May be units or fractions of a whole. Valid codes are defined in User-defined Table 0038 - Units</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "7 Give Units" }, 7)]
		[notableforCE]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "CE")]
		public CWE GiveUnits { get; set; }
		/// <summary>
		/// <para>The Give Dosage Form is used to describe in human-readable terms the drug&apos;s form (e.g., tablet, troche, vial, ampule, kit, etc.) and to describe the units for which the dispensables are packaged (e.g., a 10 cc vial, a tablet, a salve tube, etc.)</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "8 Give Dosage Form" }, 8)]
		[notableforCE]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE")]
		public CWE GiveDosageForm { get; set; }
		/// <summary>
		/// <para>These specific administration notes are sent from the point-of-care to the pharmacy/treatment system as human-readable text that echoes codes entered in the RXA-20 - Administration Notes.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "9 Administration Notes" }, 9)]
		[notableforCE]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CE")]
		public CWE[] AdministrationNotes { get; set; }
		/// <summary>
		/// <para>Codes are defined in HL7 Table 0167 - Substitution Status.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "10 Substitution Status" }, 10)]
		[SubstitutionStatus]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "ID")]
		public string SubstitutionStatus { get; set; }
		/// <summary>
		/// <para>May point to a bed, room, nurse station, office, or practitioner incorporated in the Location Master file (HL7 Table 0302 - Point of Care). May be of the form Location^Site^Department, e.g., MED Office^35446^05. Must match HL7 Table 0302 - Point of Care.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "11 Dispense-to Location" }, 11)]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "LA2")]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CM_LA1")]
		public LA2 DispensetoLocation { get; set; }
		/// <summary>
		/// <para>Y: Human reviewer needed</para>
		/// <para>N - Human reviewer not needed</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "12 Needs Human Review" }, 12)]
		[YesnoIndicator]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ID")]
		public string NeedsHumanReview { get; set; }
		/// <summary>
		/// <para>This field contains special administration requirements related to the pharmacy/treatment given and consists of HL7 table values (0320) and text. This field replaces field 10, special administration instructions, in PRR^PC4&gt; requirements.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "13 Pharmacy Special Administration Instructions" }, 13)]
		[notableforCE]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "CE")]
		public CWE[] PharmacySpecialAdministrationInstructions { get; set; }
		/// <summary>
		/// <para>First component may be the numerator of the amount per unit of time, e.g., 10 in 10 per hour or 10 in 10 per 60 minutes. Future versions of HL7 will define this field in such a way that the numerator and denominator are represented separately, and conform with standard HL7 data types</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "14 Give Per (Time Unit)" }, 14)]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "ST")]
		public string GivePerTimeUnit { get; set; }
		/// <summary>
		/// <para>The amount of the given drug that was used on a specific iteration.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "15 Give Rate Amount" }, 15)]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "ST")]
		public string GiveRateAmount { get; set; }
		/// <summary>
		/// <para>Valid codes are from HL7 Table 0344 - Measurement Units.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "16 Give Rate Units" }, 16)]
		[notableforCE]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "CE")]
		public CWE GiveRateUnits { get; set; }
		/// <summary>
		/// <para>The strength of the drug given, often in operational parlance, &quot;strength&quot; is a unitary amount, e.g., 100 mg., 25 IU, etc.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "17 Give Strength" }, 17)]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "NM")]
		public NM GiveStrength { get; set; }
		/// <summary>
		/// <para>This field is used along with the give strength to represent the units per unitary amount, e.g., milligrams, milliequivalents, etc. When amounts cannot be expressed as a number of standard units, the units will be &quot;prepackaged dosage&quot; or &quot;each&quot;.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "18 Give Strength Units" }, 18)]
		[notableforCE]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "CE")]
		public CWE GiveStrengthUnits { get; set; }
		/// <summary>
		/// <para>This field contains the lot number of the drug being administered. If the system is not uniquely identifying the .hysical units of medication by a lot number, then this field should not be valued. The combination of this field and RXG-20 Substance Expiration Date SHOULD be sufficient to uniquely identify the physical container of the medication and could be used to assist in identifying a medication for recall.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "19 Substance Lot Number" }, 19)]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "ST")]
		public string[] SubstanceLotNumber { get; set; }
		/// <summary>
		/// <para>This field contains the expiration date for the drug being administered. All components of RXG-20 should share the respective values in RXG-19 Substance Lot Number. If RXG-19 is valued with n number of components, then RXG-20 should also be valued with n number of components.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "20 Substance Expiration Date" }, 20)]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "TS")]
		public DTM[] SubstanceExpirationDate { get; set; }
		/// <summary>
		/// <para>The manufacturer of the packaging materials used to deliver the drug or mixture of drugs to the patient. This is NOT the manufacturer of the drug.</para>
		/// <para>Codes are defined in User-defined Table 0227 - Manufacturers of Vaccines (MVX).</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "21 Substance Manufacturer Name" }, 21)]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "CE_0227")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "CE_0227")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "CE")]
		public CWE[] SubstanceManufacturerName { get; set; }
		/// <summary>
		/// <para>Indication for use of dispensed medication. May be coded data indicating reason, disease, or diagnosis for administration.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "22 Indication" }, 22)]
		[notableforCE]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "CE")]
		public CWE[] Indication { get; set; }
		/// <summary>
		/// <para>This field contains the concentration strength amount of the given substance. It is to be used with RXG-24</para>
		/// <para>Give Drug Strength Volume Units.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "23 Give Drug Strength Volume" }, 23)]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "NM")]
		public NM GiveDrugStrengthVolume { get; set; }
		/// <summary>
		/// <para>This field represents the units per unitary volume equation, e.g., milligrams per milliter. Most IV solutions will have a volume unit of &quot;each&quot; (1 bag, 1 bottle) of solution while tablets and capsules may be &quot;each&quot; tablet or capsule.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "24 Give Drug Strength Volume Units" }, 24)]
		[notableforCE]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE GiveDrugStrengthVolumeUnits { get; set; }
		/// <summary>
		/// <para>The NDC Code for a pharmaceutical product as defined by FDA. NDC identifies packages of a particular pharmaceutical at a particular dose level.The NDC codes for pharmaceuticals are listed in the FDA Orange Book.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "25 Give Barcode Identifier" }, 25)]
		[notableforCE]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE GiveBarcodeIdentifier { get; set; }
		/// <summary>
		/// <para>This field is used to specify pharmacy orders that are to be processed. D = Dispense to patient I = Invoice M = Medication History O = Manufacturer Only P = Return to pharmacy/department Y = Return to Manufacturer</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "26 Pharmacy Order Type" }, 26)]
		[PharmacyOrderTypes]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "ID")]
		public string PharmacyOrderType { get; set; }
		/// <summary>
		/// <para>Identifies the pharmacy from which the patient is to receive the dispensed medication or where the medication is to be delivered.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "27 Dispense to Pharmacy" }, 27)]
		[notableforCE]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE DispensetoPharmacy { get; set; }
		/// <summary>
		/// <para>In the event that the address for the pharmacy care provider differs from the address in the pharmacy care provider file. This event may be a dialysis procedure being done at a mobile center.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "28 Dispense to Pharmacy Address" }, 28)]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "XAD")]
		public XAD DispensetoPharmacyAddress { get; set; }
		/// <summary>
		/// <para>Deliver to patient location. Used when the dispense-to pharmacy is different from the point-of-care in RXG-11. Useful when different patient care locations share a central pharmacy.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "29 Deliver-to Patient Location" }, 29)]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "PL")]
		public PL DelivertoPatientLocation { get; set; }
		/// <summary>
		/// <para>Deliver to patient address overrides patient address in PID segment or patient account file. Used when address is different from the ones mentioned above.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "30 Deliver-to Address" }, 30)]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "XAD")]
		public XAD DelivertoAddress { get; set; }
		/// <summary>
		/// <para>This field contains special administration requirements related to the pharmacy that is to receive the order information.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "13 Special Administration Instructions" }, 13)]
		[notableforCE]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] SpecialAdministrationInstructions { get; set; }
		/// <summary>
		/// <para>UDI for specific item.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "31 Give Tag Identifier" }, 31)]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "EI")]
		public EI[] GiveTagIdentifier { get; set; }
		/// <summary>
		/// <para>The amount of the given drug that was used on a specific iteration.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "32 Dispense Amount" }, 32)]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "NM")]
		public NM DispenseAmount { get; set; }
		/// <summary>
		/// <para>This field is used to represent the units per unitary volume or quantity, e.g., tablet, capsule, packet, etc.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "33 Dispense Units" }, 33)]
		[notableforCE]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE DispenseUnits { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue1" }, 35)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue2" }, 36)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue3" }, 37)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue4" }, 38)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue5" }, 39)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue6" }, 40)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue7" }, 41)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue8" }, 42)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue9" }, 43)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue10" }, 44)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue11" }, 45)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue12" }, 46)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue13" }, 47)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue14" }, 48)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue15" }, 49)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue16" }, 50)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue17" }, 51)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue18" }, 52)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue19" }, 53)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		/// <summary>
		/// <para>Reserved for harmonization with V2.6.</para>
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "AdditionalValue20" }, 54)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		/// <summary>
		/// Fills the properties from the text of one RXG segment. Each of the 34 parsed properties
		/// is reassigned, so a reused instance keeps none of those values from an earlier segment.
		/// The type read at each position is fixed in this method and does not depend on the
		/// message version.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Index 0 holds the segment name, so fields[n] is RXG.n. For example, "RXG|1|2" splits
			// into ["RXG","1","2"], which puts "1" in RXG.1.
			var fields = segmentTextData.Split(options.FieldSep);

			// At most one message is kept, because the two checks exclude each other and each
			// assigns a new array. Neither check stops the reads that follow.
			if (fields == null || fields.Length == 0)
			{
				parserErrors = new string[] { "RXG segment data missing." };
			}
			else if (fields.Length > 35)
			{
				// This branch fires when the split gives more than 35 entries. Entries past index
				// 34 are never read, and parsing still goes on below.
				parserErrors = new string[] { "Data is being LOST: RXG has too much data." };
			}
			// The helper returns an untyped value that is cast here, so the typeof argument must
			// name the same type as the cast. The "RXG.n" label repeats the position number and
			// should change together with it.
			GiveSubIDCounter = (NM)ParseTextAtPositionIntoData(fields, 1, options, typeof(NM), "RXG.1");
			DispenseSubIDCounter = (NM)ParseTextAtPositionIntoData(fields, 2, options, typeof(NM), "RXG.2");
			QuantityTiming = (TQ)ParseTextAtPositionIntoData(fields, 3, options, typeof(TQ), "RXG.3");
			GiveCode = (CWE)ParseTextAtPositionIntoData(fields, 4, options, typeof(CWE), "RXG.4");
			GiveAmountMinimum = (NM)ParseTextAtPositionIntoData(fields, 5, options, typeof(NM), "RXG.5");
			GiveAmountMaximum = (NM)ParseTextAtPositionIntoData(fields, 6, options, typeof(NM), "RXG.6");
			GiveUnits = (CWE)ParseTextAtPositionIntoData(fields, 7, options, typeof(CWE), "RXG.7");
			GiveDosageForm = (CWE)ParseTextAtPositionIntoData(fields, 8, options, typeof(CWE), "RXG.8");
			// Fields declared as repeating are read into whole arrays. The generic argument gives
			// the element type in place of the typeof and cast pair.
			AdministrationNotes = ParseTextAtPositionIntoDataArray<CWE>(fields, 9, options, "RXG.9");
			// Read as plain text; GetER7 writes this value back as stored, without a part
			// converter.
			SubstitutionStatus = (string)ParseTextAtPositionIntoData(fields, 10, options, typeof(string), "RXG.10");
			DispensetoLocation = (LA2)ParseTextAtPositionIntoData(fields, 11, options, typeof(LA2), "RXG.11");
			NeedsHumanReview = (string)ParseTextAtPositionIntoData(fields, 12, options, typeof(string), "RXG.12");
			PharmacySpecialAdministrationInstructions = ParseTextAtPositionIntoDataArray<CWE>(fields, 13, options, "RXG.13");
			GivePerTimeUnit = (string)ParseTextAtPositionIntoData(fields, 14, options, typeof(string), "RXG.14");
			GiveRateAmount = (string)ParseTextAtPositionIntoData(fields, 15, options, typeof(string), "RXG.15");
			GiveRateUnits = (CWE)ParseTextAtPositionIntoData(fields, 16, options, typeof(CWE), "RXG.16");
			GiveStrength = (NM)ParseTextAtPositionIntoData(fields, 17, options, typeof(NM), "RXG.17");
			GiveStrengthUnits = (CWE)ParseTextAtPositionIntoData(fields, 18, options, typeof(CWE), "RXG.18");
			SubstanceLotNumber = ParseTextAtPositionIntoDataArray<string>(fields, 19, options, "RXG.19");
			SubstanceExpirationDate = ParseTextAtPositionIntoDataArray<DTM>(fields, 20, options, "RXG.20");
			SubstanceManufacturerName = ParseTextAtPositionIntoDataArray<CWE>(fields, 21, options, "RXG.21");
			Indication = ParseTextAtPositionIntoDataArray<CWE>(fields, 22, options, "RXG.22");
			GiveDrugStrengthVolume = (NM)ParseTextAtPositionIntoData(fields, 23, options, typeof(NM), "RXG.23");
			GiveDrugStrengthVolumeUnits = (CWE)ParseTextAtPositionIntoData(fields, 24, options, typeof(CWE), "RXG.24");
			GiveBarcodeIdentifier = (CWE)ParseTextAtPositionIntoData(fields, 25, options, typeof(CWE), "RXG.25");
			PharmacyOrderType = (string)ParseTextAtPositionIntoData(fields, 26, options, typeof(string), "RXG.26");
			DispensetoPharmacy = (CWE)ParseTextAtPositionIntoData(fields, 27, options, typeof(CWE), "RXG.27");
			DispensetoPharmacyAddress = (XAD)ParseTextAtPositionIntoData(fields, 28, options, typeof(XAD), "RXG.28");
			DelivertoPatientLocation = (PL)ParseTextAtPositionIntoData(fields, 29, options, typeof(PL), "RXG.29");
			DelivertoAddress = (XAD)ParseTextAtPositionIntoData(fields, 30, options, typeof(XAD), "RXG.30");
			// Each property must be read at the same index that GetER7 writes it to. These last
			// four reads use positions 31 to 34, the same four slots GetER7 fills last. Changing a
			// position on only one side would move values into other fields when a segment is read
			// and written back.
			SpecialAdministrationInstructions = ParseTextAtPositionIntoDataArray<CWE>(fields, 31, options, "RXG.31");
			GiveTagIdentifier = ParseTextAtPositionIntoDataArray<EI>(fields, 32, options, "RXG.32");
			DispenseAmount = (NM)ParseTextAtPositionIntoData(fields, 33, options, typeof(NM), "RXG.33");
			DispenseUnits = (CWE)ParseTextAtPositionIntoData(fields, 34, options, typeof(CWE), "RXG.34");
		}

		/// <summary>
		/// Builds the segment text from the properties in field order. The number of fields written
		/// is the same whichever values are set. The order here must match the positions used in
		/// ConsumeTextSegment.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			//Model number of expected items in each sub category and order before conversion.
			var outputSegmentScratch = new List<string>();

			// The segment name goes first so that list index n holds field RXG.n, matching
			// fields[0] on the read side.
			outputSegmentScratch.Add("RXG");
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveSubIDCounter, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DispenseSubIDCounter, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.QuantityTiming, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveCode, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveAmountMinimum, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveAmountMaximum, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveUnits, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveDosageForm, options));
			// Repeating fields are written through the array converter, the counterpart of the
			// array reads in ConsumeTextSegment.
			outputSegmentScratch.Add(GetER7TextForSegmentArrayPart(this.AdministrationNotes, options));
			// Plain string properties are added as stored, with no part converter, so their text
			// must already be in wire form. A null becomes an empty field in the join.
			outputSegmentScratch.Add(this.SubstitutionStatus);
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DispensetoLocation, options));
			outputSegmentScratch.Add(this.NeedsHumanReview);
			outputSegmentScratch.Add(GetER7TextForSegmentArrayPart(this.PharmacySpecialAdministrationInstructions, options));
			outputSegmentScratch.Add(this.GivePerTimeUnit);
			outputSegmentScratch.Add(this.GiveRateAmount);
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveRateUnits, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveStrength, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveStrengthUnits, options));
			// The lot numbers are a string array, so they use ConvertStringArray instead of the
			// converter used for arrays of data type objects.
			outputSegmentScratch.Add(ConvertStringArray(this.SubstanceLotNumber, options));
			outputSegmentScratch.Add(GetER7TextForSegmentArrayPart(this.SubstanceExpirationDate, options));
			outputSegmentScratch.Add(GetER7TextForSegmentArrayPart(this.SubstanceManufacturerName, options));
			outputSegmentScratch.Add(GetER7TextForSegmentArrayPart(this.Indication, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveDrugStrengthVolume, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveDrugStrengthVolumeUnits, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.GiveBarcodeIdentifier, options));
			outputSegmentScratch.Add(this.PharmacyOrderType);
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DispensetoPharmacy, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DispensetoPharmacyAddress, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DelivertoPatientLocation, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DelivertoAddress, options));
			// These four slots pair with the reads at positions 31 to 34 in ConsumeTextSegment.
			outputSegmentScratch.Add(GetER7TextForSegmentArrayPart(this.SpecialAdministrationInstructions, options));
			outputSegmentScratch.Add(GetER7TextForSegmentArrayPart(this.GiveTagIdentifier, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DispenseAmount, options));
			outputSegmentScratch.Add(GetER7TextForSegmentPart(this.DispenseUnits, options));

			// string.Join writes null entries as empty strings, so an unset field still keeps its
			// slot. The list always has 35 entries, which gives 34 separators. Example with '|'
			// and only RXG.1 = 1: the output is "RXG|1" followed by 33 more '|'. Trailing empty
			// fields are not trimmed here.
			return string.Join(options.FieldSep.ToString(), outputSegmentScratch.ToArray());
		}
	}
}
