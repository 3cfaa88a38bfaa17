/*
 * Models one HL7 RCL^I06 message as a set of segment properties and converts it between ER7 text
 * and objects for versions v23 through v27. Parsing runs through ConsumeTextSegments. It picks the
 * read order for options.Version and pops each segment or repeating group off the shared stack of
 * text lines, then hands any remainder to the Z-segment step. GetER7 goes the other way: it writes
 * the populated properties in one fixed order and joins them with carriage returns. The HL7Field
 * attributes give each segment's position, repetition and required flag per version, and a static
 * constructor turns them into one dictionary that the MAP_OF_SEGMENT_TO_REQUIRED override exposes.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Linq;
using System.Runtime.Serialization;






namespace FenveLix
{
    /// <summary>
    /// Each segment property carries one HL7Field attribute for every version it exists in. SFT has
    /// none for v23 to v24 and UAC none before v26, which matches the versions in which
    /// ConsumeTextSegments reads them. Positions shift between versions, for example PID is 15 for
    /// v23 to v24, 10 for v25 and v251, and 11 for v26 and v27. PROVIDER is marked required only
    /// for v26 and v27. It is also the one property whose element type is a group class rather than
    /// a segment.
    /// </summary>
    [DataContract()]
    public class RCL_I06 : AbstractMessage
    {

		/// <summary>
		/// MSH is inherited, so the check means MessageType is set only when MSH already exists by
		/// the time this constructor body runs; an instance whose MSH is null gets no message type
		/// here.
		/// </summary>
		public RCL_I06() {
			if(this.MSH != null) {
				// A new MSG object with code RCL and trigger I06 replaces whatever MessageType MSH
				// held before.
				this.MSH.MessageType = new FenveLix.MSG{MessageCode="RCL",TriggerEvent="I06"};
			}
		}

		#region Segments
		/// <summary>
		/// MSA
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA",2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public FenveLix.MSA MSA { get; set; }
		/// <summary>
		/// QRD
		/// </summary>
		[DataMember]
		[PropertyClassification("QRD",3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		public FenveLix.QRD QRD { get; set; }
		/// <summary>
		/// QRF
		/// </summary>
		[DataMember]
		[PropertyClassification("QRF",5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "QRF")]
		public FenveLix.QRF QRF { get; set; }
		/// <summary>
		/// PROVIDER
		/// </summary>
		[DataMember]
		[PropertyClassification("PROVIDER",7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_RCL_I06")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_RCL_I06")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_RCL_I06")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RCL_I06")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RCL_I06")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.True, "PROVIDER_RCL_I06")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.True, "PROVIDER_RCL_I06")]
		public FenveLix.PROVIDER_RCL_I06[] PROVIDER { get; set; }
		/// <summary>
		/// PID
		/// </summary>
		[DataMember]
		[PropertyClassification("PID",15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PID")]
		public FenveLix.PID PID { get; set; }
		/// <summary>
		/// DG1
		/// </summary>
		[DataMember]
		[PropertyClassification("DG1",18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "DG1")]
		public FenveLix.DG1[] DG1 { get; set; }
		/// <summary>
		/// DRG
		/// </summary>
		[DataMember]
		[PropertyClassification("DRG",23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DRG")]
		public FenveLix.DRG[] DRG { get; set; }
		/// <summary>
		/// AL1
		/// </summary>
		[DataMember]
		[PropertyClassification("AL1",28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "AL1")]
		public FenveLix.AL1[] AL1 { get; set; }
		/// <summary>
		/// NTE
		/// </summary>
		[DataMember]
		[PropertyClassification("NTE",33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE { get; set; }
		/// <summary>
		/// DSP
		/// </summary>
		[DataMember]
		[PropertyClassification("DSP",38)]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.False, "DSP")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.False, "DSP")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.False, "DSP")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "DSP")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "DSP")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "DSP")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "DSP")]
		public FenveLix.DSP[] DSP { get; set; }
		/// <summary>
		/// DSC
		/// </summary>
		[DataMember]
		[PropertyClassification("DSC",42)]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "DSC")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "DSC")]
		public FenveLix.DSC DSC { get; set; }
		/// <summary>
		/// SFT
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT",2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public FenveLix.SFT[] SFT { get; set; }
		/// <summary>
		/// UAC
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC",3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public FenveLix.UAC UAC { get; set; }

		#endregion Segments

        /// <summary>
        /// Fills this message from the stack of segment lines in the order that matches
        /// options.Version, and returns the stack afterwards. The version blocks are separate if
        /// statements, not else-if, but only one can match because each compares against a
        /// different version; for a version outside v23 to v27 no block runs, and every line is
        /// left for the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
// v23, v231 and v24 read MSA, QRD, QRF, the PROVIDER group and PID, then the repeating DG1, DRG,
// AL1, NTE and DSP, and finally DSC. This follows the rising attribute positions for v23 (2, 3, 5,
// 7, 15, 18, 23, 28, 33, 38, 42). Each call pops from the top of the same stack, so the lines must
// stay in this order for every segment to reach the property that matches it.
if(HL7Version.v23 == options.Version) {
			this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
			this.QRF = PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
			// PROVIDER is a group, so it is read with ProcessGroupArray rather than a
			// single-segment pop; GetSegmentListForVersion lists its member segments as PRD and
			// CTD.
			PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCL_I06>(availableData, options, "PROVIDER");
			this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
			this.DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.DSP = PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
			this.DSC = PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
}
// Identical to the v23 block. A change to the read order has to be made in every block that should
// share it, because nothing ties these blocks together.
if(HL7Version.v231 == options.Version) {
			this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
			this.QRF = PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
			PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCL_I06>(availableData, options, "PROVIDER");
			this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
			this.DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.DSP = PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
			this.DSC = PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
}
// Same sequence as v23 and v231.
if(HL7Version.v24 == options.Version) {
			this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
			this.QRF = PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
			PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCL_I06>(availableData, options, "PROVIDER");
			this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
			this.DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.DSP = PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
			this.DSC = PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
}
if(HL7Version.v25 == options.Version) {
			// From v25 on, SFT is read first, right after MSH, as the attributes give it
			// position 2.
			this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
			// After SFT the order is the same as in v24, while the attribute positions move to MSA
			// 3, QRD 4, QRF 5, PROVIDER 6, PID 10, and DG1 11 through DSC 16.
			this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
			this.QRF = PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
			PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCL_I06>(availableData, options, "PROVIDER");
			this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
			this.DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.DSP = PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
			this.DSC = PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
}
// v251 reads like v25, with SFT first and no UAC.
if(HL7Version.v251 == options.Version) {
			this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
			this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
			this.QRF = PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
			PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCL_I06>(availableData, options, "PROVIDER");
			this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
			this.DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.DSP = PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
			this.DSC = PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
}
// v26 and v27 add UAC, a single non-repeating segment, between SFT and MSA, which matches its
// attribute position 3 and MSA moving to 4.
if(HL7Version.v26 == options.Version) {
			this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
			// UAC is popped as one segment, not an array, because its attributes mark it as
			// non-repeating.
			this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
			this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
			this.QRF = PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
			PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCL_I06>(availableData, options, "PROVIDER");
			this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
			this.DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.DSP = PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
			this.DSC = PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
}
// Same order as v26.
if(HL7Version.v27 == options.Version) {
			this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
			this.MSA = PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
			this.QRD = PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
			this.QRF = PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
			PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCL_I06>(availableData, options, "PROVIDER");
			this.PID = PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
			this.DG1 = PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
			this.DRG = PopSegmentParseAndCheckRequiredArray<FenveLix.DRG>(availableData, options, "DRG");
			this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
			this.DSP = PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
			this.DSC = PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
}
			// The Z-segment step runs only when lines remain after the version block; a null or
			// empty stack skips it. For an unknown version, every line reaches this point
			// untouched.
			if (availableData != null && availableData.Count > 0) {
			    ConsumeZSegmentsFromText(availableData, options);
			}
			// The same Stack object that came in is returned, not a copy, so the caller sees every
			// pop made above.
			return availableData;

        }

        #region Required field maps
        /// <summary>
        /// All RCL_I06 instances share one static dictionary, so a change made through this
        /// property affects every message of this type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // The dictionary is never replaced after the static constructor, so every call returns
            // the same object.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
		/// <summary>
		/// The static constructor fills it once. The runtime runs that constructor before any
		/// instance is created or any static member is used, so this field is set before anything
		/// reads it.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The list names the segments that can appear for each version. PRD and CTD appear here in
        /// place of PROVIDER because that group is made of those segments. The v25 and later lists
        /// end with SFT, and the v26 and v27 lists add UAC.
        /// </summary>
        public override string[] GetSegmentListForVersion( HL7Version version ) {
            // Each call builds a new array, so a caller that edits the result does not change
            // later results. SFT and UAC come last in these lists even though ConsumeTextSegments
            // reads them right after MSH, so the lists do not give the read order.
            if(HL7Version.v23 == version) {
                    return new[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "NTE", "DSP", "DSC" };
}
// Same list as v23.
if(HL7Version.v231 == version) {
                    return new[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "NTE", "DSP", "DSC" };
}
if(HL7Version.v24 == version) {
                    return new[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "NTE", "DSP", "DSC" };
}
// v25 appends SFT to the v24 list.
if(HL7Version.v25 == version) {
                    return new[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "NTE", "DSP", "DSC", "SFT" };
}
if(HL7Version.v251 == version) {
                    return new[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "NTE", "DSP", "DSC", "SFT" };
}
// v26 appends UAC after SFT.
if(HL7Version.v26 == version) {
                    return new[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "NTE", "DSP", "DSC", "SFT", "UAC" };
}
if(HL7Version.v27 == version) {
                    return new[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "NTE", "DSP", "DSC", "SFT", "UAC" };
}
            // Any version outside v23 to v27 gets an empty array rather than null.
            return new string[0];
        }

        /// <summary>
        /// The type name is a fixed string: the same code and trigger that the constructor puts
        /// into MessageType, joined by an underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RCL_I06";
            }
        }
        /// <summary>
        /// Runs once, before the first use of the type. It passes typeof(RCL_I06) to
        /// SetupStaticPropertyMap, so the dictionary is built from this class itself, whose
        /// HL7Field attributes are the only per-version required flags declared here.
        /// </summary>
        static RCL_I06()
        {
            // The dictionary is created empty and then filled in place by the next call, so these
            // two lines must stay in this order.
            RCL_I06.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(RCL_I06.SEGMENT_VERSION_REQUIRED_MAP, typeof(RCL_I06));
        }
        #endregion Required field maps


        #region Message Generation
        /// <summary>
        /// Returns the ER7 message that results from building each of the hydrated segments in this message and 
        /// joining them with the carriage return character.
        /// </summary>
        /// <returns>an HL7 ER7 message</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are written in one fixed order, whatever version options names: MSH, SFT,
            // UAC, MSA, QRD, QRF, PROVIDER, PID, DG1, DRG, AL1, NTE, DSP, DSC, then Z-segments.
            // The options object is passed on unchanged to each segment's GetER7.
            var messageStrings = new List<string>();
			// A null segment is left out rather than written as an empty line, and each check
			// below follows the same rule.
			if (this.MSH != null){
				 messageStrings.Add(this.MSH.GetER7(options));
			}
// SFT and UAC are written right after MSH, mirroring the order in which they are read, so the
// output parses back to the same properties.
if (this.SFT != null && this.SFT.Any()){
				// Repeats are written one after another in array order, and each becomes its own
				// list entry.
				for(int i = 0; i < this.SFT.Length; i++) {
					messageStrings.Add(this.SFT[i].GetER7(options));
				}
			}
// UAC goes right after any SFT lines and before MSA, the same place v26 and v27 read it from.
if (this.UAC != null){
				 messageStrings.Add(this.UAC.GetER7(options));
			}
if (this.MSA != null){
				 messageStrings.Add(this.MSA.GetER7(options));
			}
if (this.QRD != null){
				 messageStrings.Add(this.QRD.GetER7(options));
			}
if (this.QRF != null){
				 messageStrings.Add(this.QRF.GetER7(options));
			}
// Each PROVIDER group builds its own text through its GetER7, and that text is added as a single
// list entry. That entry may span several segment lines.
if (PROVIDER != null && PROVIDER.Any()){
				for(int i = 0; i < PROVIDER.Length; i++) {
					messageStrings.Add(PROVIDER[i].GetER7(options));
				}
			}
// PID follows the PROVIDER groups, matching the order in which ConsumeTextSegments reads them.
if (this.PID != null){
				 messageStrings.Add(this.PID.GetER7(options));
			}
// A null or empty array adds nothing. The Any check skips the loop, and the loop bound alone would
// also add nothing for a length of zero.
if (this.DG1 != null && this.DG1.Any()){
				for(int i = 0; i < this.DG1.Length; i++) {
					messageStrings.Add(this.DG1[i].GetER7(options));
				}
			}
if (this.DRG != null && this.DRG.Any()){
				for(int i = 0; i < this.DRG.Length; i++) {
					messageStrings.Add(this.DRG[i].GetER7(options));
				}
			}
if (this.AL1 != null && this.AL1.Any()){
				for(int i = 0; i < this.AL1.Length; i++) {
					messageStrings.Add(this.AL1[i].GetER7(options));
				}
			}
if (this.NTE != null && this.NTE.Any()){
				for(int i = 0; i < this.NTE.Length; i++) {
					messageStrings.Add(this.NTE[i].GetER7(options));
				}
			}
// DSP lines are written in array order, so their sequence in the output matches the order in which
// they were parsed.
if (this.DSP != null && this.DSP.Any()){
				for(int i = 0; i < this.DSP.Length; i++) {
					messageStrings.Add(this.DSP[i].GetER7(options));
				}
			}
// DSC is the last standard segment and a single one, so it is written once, after all DSP lines.
if (this.DSC != null){
				 messageStrings.Add(this.DSC.GetER7(options));
			}
            // Z-segments are added after every standard segment, so they always end up last in the
            // text.
            messageStrings.AddRange(GetZSegmentsER7(options));
            // Entries are joined with a carriage return and no trailing one. For example, MSH, MSA
            // and QRD alone give "MSH-text\rMSA-text\rQRD-text". When every property is null and
            // GetZSegmentsER7 yields nothing, the list is empty and String.Join returns an empty
            // string.
            return String.Join("\r", messageStrings.ToArray());
        }
        #endregion
    }
}
