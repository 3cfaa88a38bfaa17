/*
 * Models one ADT message with trigger A26 as a set of segment properties, and converts it between
 * segment text and objects. A static constructor builds one required-status map for the class,
 * which MAP_OF_SEGMENT_TO_REQUIRED hands to the base class. Parsing goes through
 * ConsumeTextSegments, which picks a branch by options.Version and fills the properties in a fixed
 * order from a shared stack of segment strings, then passes any leftovers to Z-segment handling.
 * GetER7 goes the other way: it writes every non-null segment in one fixed order and joins them
 * with carriage returns. The HL7Field attributes, the parse branches and GetSegmentListForVersion
 * each describe which segments a version allows, so a change to one has to be made in all three.
 */
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Data.DataTypes;
using FormAttribute = TorveNor.Design;
using CategoryAttribute = TorveNor.Design.Properties;
using PropertyClassificationAttribute = TorveNor.Design.Properties.PropertyClassificationAttribute;

using System.Collections.Generic;
using FenveLix;

namespace FenveLix
{

    /// <summary>
    /// Only members marked DataMember take part in data-contract serialization. MSH is not declared
    /// here and is inherited from AbstractMessage.
    /// </summary>
    [DataContract]
	public class ADT_A26 : AbstractMessage
	{

		// The map of segment names to their required status for this message
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Relies on the base constructor to create MSH. If MSH is still null afterwards, the
        /// message type is left unset. Otherwise MessageType is replaced with a new MSG whose code
        /// is ADT and whose trigger is A26, so a fresh instance carries those two values in MSH
        /// before anything is parsed into it.
        /// </summary>
        public ADT_A26() : base()
        {
            if(this.MSH!=null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode="ADT",
                    TriggerEvent="A26",
                };
            }

        }

		#region Logic for (de)serialization


		/// <summary>
		/// Each HL7Field gives, for one version, a number, a repeat flag and a required flag. EVN
		/// is required in every version. Its number is 2 through v24, 3 in v25 and v251 where SFT
		/// holds 2, and 4 from v26 on where UAC holds 3. PropertyClassification repeats the name
		/// with the first listed number.
		/// </summary>
		[DataMember]
        [PropertyClassification("EVN", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
		public EVN EVN { get; set; }

		/// <summary>
		/// Required and single-valued in every version, like EVN and PV1. Every parse branch
		/// requests it directly after EVN.
		/// </summary>
		[DataMember]
        [PropertyClassification("PID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

		/// <summary>
		/// Marked optional in every version, yet each parse branch still requests it in the same
		/// place, between PID and PV1.
		/// </summary>
		[DataMember]
        [PropertyClassification("PD1", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

		/// <summary>
		/// The number changes per version: 7 in v23, 12 in v24, 7 again in v25, and 9 from v26. No
		/// version's value can be derived from another's.
		/// </summary>
		[DataMember]
        [PropertyClassification("PV1", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
		public PV1 PV1 { get; set; }

		/// <summary>
		/// Single and optional. Its number follows the same per-version jumps as PV1, staying two
		/// above it in v23 and v24, one above from v25.
		/// </summary>
		[DataMember]
        [PropertyClassification("PV2", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV2")]
		public PV2 PV2 { get; set; }

		/// <summary>
		/// Repeating segments are arrays marked HL7Repeat.True and are parsed with the Array
		/// variant of the pop helper. A single-valued property stays paired with HL7Repeat.False
		/// and the non-array helper, so changing one side means changing the other.
		/// </summary>
		[DataMember]
        [PropertyClassification("DB1", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; }

		/// <summary>
		/// An optional repeating group like DB1. GetER7 writes its elements in array order, after
		/// all DB1 elements.
		/// </summary>
		[DataMember]
        [PropertyClassification("OBX", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "OBX")]
		public OBX[] OBX { get; set; }

		/// <summary>
		/// Has two HL7Field entries per version, for example 9 and 18 in v24, while each parse
		/// branch from v24 on requests ROL once, after OBX. It has no entry for v23 or v231, and
		/// those branches never set it.
		/// </summary>
		[DataMember]
        [PropertyClassification("ROL", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ROL")]
		public ROL[] ROL { get; set; }

		/// <summary>
		/// Single and optional, present from v24. It is parsed last in v24 to v251, and just before
		/// ARV from v26.
		/// </summary>
		[DataMember]
        [PropertyClassification("PDA", 32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "PDA")]
		public PDA PDA { get; set; }

		/// <summary>
		/// Declared only from v25. Its PropertyClassification number 2 is the same number EVN has
		/// in earlier versions, so a number identifies a segment only together with its version.
		/// </summary>
		[DataMember]
        [PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

		/// <summary>
		/// Present from v26 on only. It is parsed and written between SFT and EVN.
		/// </summary>
		[DataMember]
        [PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

		/// <summary>
		/// From v26 on, with two numbers per version like ROL. It is the last segment requested by
		/// those branches, and the last standard segment written by GetER7.
		/// </summary>
		[DataMember]
        [PropertyClassification("ARV", 7)]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }

		#endregion


		/// <summary>
		/// Fills this message from availableData, a stack of segment strings shared with the
		/// caller. Every pop call receives the same stack, so the order of calls inside a branch is
		/// the order in which segments are sought, and reordering them changes what gets matched.
		/// The branches are separate if statements, but each compares against the same
		/// options.Version, so at most one runs. An unlisted version runs none and leaves every
		/// segment property unset.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			// v23 and v231 request the same seven segments, from EVN to OBX, with no SFT, UAC,
			// ROL, PDA or ARV.
			if (HL7Version.v23 == options.Version)
			{ 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// Identical sequence to the v23 branch.
			if (HL7Version.v231 == options.Version)
			{ 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
			// v24 adds ROL and PDA after OBX, matching the ten names returned for v24 by
			// GetSegmentListForVersion.
			if (HL7Version.v24 == options.Version)
			{ 
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// v25 and v251 put SFT ahead of EVN, so a v25 message is matched starting at SFT while
			// a v24 message starts at EVN.
			if (HL7Version.v25 == options.Version)
			{ 
				// SFT is read first here, at its declared position 2.
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// Same sequence as the v25 branch.
			if (HL7Version.v251 == options.Version)
			{ 
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
			}
			// From v26, UAC follows SFT and ARV is requested last. The v27, v28 and v281 branches
			// repeat this sequence exactly.
			if (HL7Version.v26 == options.Version)
			{ 
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v27 == options.Version)
			{ 
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v28 == options.Version)
			{ 
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			if (HL7Version.v281 == options.Version)
			{ 
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
				this.PDA = this.PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");
				this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
			}
			

			// Whatever the branch left is offered to ConsumeZSegmentsFromText. The null and Count
			// checks skip that call for a null or empty stack, so a message holding only standard
			// segments never enters Z-segment handling.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}

			// Returns the same stack instance it was given, holding whatever the calls above left
			// in it.
			return availableData;
		}

		/// <summary>
		/// Exposes the one static map to the base class, so every ADT_A26 instance sees the same
		/// dictionary, and a change made through one instance is seen by all.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get 
			{
				return ADT_A26.SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <summary>
		/// Lists the segment names each version allows. MSH is
		/// included here even though ConsumeTextSegments does not pop it. Keep both lists in step
		/// when a segment is added.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			// Each call builds a fresh array, so a caller may change the returned list without
			// affecting later calls. Versions fall into groups: v23/v231, v24, v25/v251, and v26
			// to v281. Each group adds names at the end, giving 8 names for v23, 10 for v24, 11
			// for v25 and 13 for v26.
			if (HL7Version.v23 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX" };
			else if (HL7Version.v231 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX" };
			else if (HL7Version.v24 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA" };
			else if (HL7Version.v25 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT" };
			else if (HL7Version.v251 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT" };
			else if (HL7Version.v26 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };
			else if (HL7Version.v27 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };
			else if (HL7Version.v28 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };
			else if (HL7Version.v281 == version)
				return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "ROL", "PDA", "SFT", "UAC", "ARV" };

			// Any version not matched above gets an empty array rather than null, so a caller can
			// iterate the result without a null check.
			return new string[0];
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get 
			{ 
				// A fixed name, equal to the class name, returned the same for every version.
				return "ADT_A26"; 
			}
		}

		/// 
		/// Our static constructor registers what the list of segments in this class is
		/// 
		static ADT_A26()
		{
			// The static constructor runs once, before the first instance is created or any static
			// member is used, so the map exists before any MAP_OF_SEGMENT_TO_REQUIRED read. The
			// empty dictionary is created first and then handed, with typeof(ADT_A26), to
			// SetupStaticPropertyMap, so whatever that call records for this type lands in the
			// very map the property returns.
			ADT_A26.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();


			// Init the backing maps and setup the backing store
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(ADT_A26.SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A26));

		}

		/*
		 *  Gets the ER7 for each segment of this message
		 *  and concats them together
		 */ 
		#region Serialization
		
		public override string GetER7(HL7ParserOptions options)
		{
			// Segments are emitted in a fixed order: MSH, SFT, UAC, EVN, PID, PD1, PV1, PV2, DB1,
			// OBX, ROL, PDA, ARV, then Z segments. This matches the v25+ parse order.
			List<string> segmentsOut = new List<string>();

			// MSH is written first whenever it is present. Without it, the output simply begins
			// with the next non-null segment.
			if (this.MSH != null)
				segmentsOut.Add(this.MSH.GetER7(options));

            // The Length check makes an empty array behave like null, so it contributes nothing.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int _SFTIndex = 0; _SFTIndex < this.SFT.Length; _SFTIndex++)
                {
                    segmentsOut.Add(this.SFT[_SFTIndex].GetER7(options));
                }
            }

			// Single segments are skipped when null. Nothing here checks options.Version, so any
			// segment set on the object is written even if that version's segment list does not
			// name it.
			if (this.UAC != null)
				segmentsOut.Add(this.UAC.GetER7(options));

			if (this.EVN != null)
				segmentsOut.Add(this.EVN.GetER7(options));

			if (this.PID != null)
				segmentsOut.Add(this.PID.GetER7(options));

			if (this.PD1 != null)
				segmentsOut.Add(this.PD1.GetER7(options));

			if (this.PV1 != null)
				segmentsOut.Add(this.PV1.GetER7(options));

			if (this.PV2 != null)
				segmentsOut.Add(this.PV2.GetER7(options));

            // Each DB1 element is written in index order, so the array order is the order in the
            // output.
            if (this.DB1 != null && this.DB1.Length > 0)
            {
                for (int _DB1Index = 0; _DB1Index < this.DB1.Length; _DB1Index++)
                {
                    segmentsOut.Add(this.DB1[_DB1Index].GetER7(options));
                }
            }

            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int _OBXIndex = 0; _OBXIndex < this.OBX.Length; _OBXIndex++)
                {
                    segmentsOut.Add(this.OBX[_OBXIndex].GetER7(options));
                }
            }

            // ROL elements follow all OBX elements and come before PDA, one line per element.
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int _ROLIndex = 0; _ROLIndex < this.ROL.Length; _ROLIndex++)
                {
                    segmentsOut.Add(this.ROL[_ROLIndex].GetER7(options));
                }
            }

			// PDA sits between the ROL group and the ARV group, the same place it holds in the v26
			// parse branch.
			if (this.PDA != null)
				segmentsOut.Add(this.PDA.GetER7(options));

            // ARV is written last among the standard segments, after PDA.
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int _ARVIndex = 0; _ARVIndex < this.ARV.Length; _ARVIndex++)
                {
                    segmentsOut.Add(this.ARV[_ARVIndex].GetER7(options));
                }
            }


			// Z segments are appended after every standard segment, so they always end the output.
			segmentsOut.AddRange(GetZSegmentsER7(options));

			// Segments are joined with a carriage return between them and none after the last.
			// With only MSH, EVN and PID set, the result is their three strings separated by two
			// carriage returns. If neither the properties nor the Z segments add anything, the
			// result is an empty string.
			return String.Join("\r", segmentsOut.ToArray());
		}

		#endregion

	}
}
