/*
 * Models one RCI^I05 HL7 message and moves it between ER7 text and typed segment properties.
 * Parsing goes through ConsumeTextSegments, which pops segment strings off a shared stack in a
 * fixed order chosen by the parser's HL7 version and passes any leftovers to the Z-segment reader.
 * GetER7 walks the same properties in message order to rebuild the text. The HL7Field attributes
 * on each property record, per version, its position, whether it repeats and whether it is
 * required. The static constructor gathers these once into a map shared by every instance, and
 * GetSegmentListForVersion reports the flat list of segment names each version allows.
 */
using System;
using System.Collections.Generic;
using FenveLix;
using DataType = WelriFen.DataTypes.AbstractDataType;
using Segment = FenveLix;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.Design.ConfigurationStorage.Attributes;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// HL7 Message Structure: RCI_I05.
	/// </summary>
	[DataContract]
	public class RCI_I05 : AbstractMessage
	{

		/// <summary>
		/// Constructs a new RCI_I05 message.
		/// </summary>
		public RCI_I05() : base()
		{
			// The header is only stamped when the base constructor has already produced one; if
			// MSH is null, the message type is left unset and no header is created here.
			if (this.MSH != null)
			{
				// Writes code RCI and trigger I05 into the header's message type, so a newly built
				// message identifies itself when written by GetER7 without the caller filling it
				// in.
				this.MSH.MessageType = new MSG() { MessageCode = "RCI", TriggerEvent = "I05" };
			}
		}




		/// <summary>
		/// Returns the flat list of segment names allowed for a version, including names such as
		/// PRD, CTD, OBR and OBX that have no property of their own in this class. v2.3 through
		/// v2.4 give 13 names. v2.5 and v2.5.1 add SFT for 14, and v2.6 and v2.7 add SFT and UAC
		/// for 15. Any version not tested here falls through to an empty array rather than null.
		/// </summary>
		public override String[] GetSegmentListForVersion(HL7Version version)
		{

			if (HL7Version.v23 == version)
			{

				// Apart from SFT and UAC, these names follow the order GetER7 writes.
				return new string[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "OBR", "NTE", "OBX" };

			}

			if (HL7Version.v231 == version)
			{

				return new string[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "OBR", "NTE", "OBX" };

			}

			if (HL7Version.v24 == version)
			{

				return new string[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "OBR", "NTE", "OBX" };

			}

			if (HL7Version.v25 == version)
			{

				// SFT first appears from v2.5. It is appended at the end of this list, although
				// its HL7Field attributes place it at position 2 and GetER7 writes it straight
				// after MSH.
				return new string[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "OBR", "NTE", "OBX", "SFT" };

			}

			if (HL7Version.v251 == version)
			{

				return new string[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "OBR", "NTE", "OBX", "SFT" };

			}

			if (HL7Version.v26 == version)
			{

				// v2.6 adds UAC, whose attributes put it at position 3, between SFT and MSA.
				return new string[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "OBR", "NTE", "OBX", "SFT", "UAC" };

			}

			if (HL7Version.v27 == version)
			{

				return new string[] { "MSH", "MSA", "QRD", "QRF", "PRD", "CTD", "PID", "DG1", "DRG", "AL1", "OBR", "NTE", "OBX", "SFT", "UAC" };

			}

			// A new zero-length array, so callers can iterate the result without a null check.
			return new String[0];
		}
		/// <summary>
		/// Fills the properties from a stack of raw segment strings whose top is the next segment
		/// in the message, and returns that same stack. Every pop here changes the stack the caller
		/// holds. No MSH is read here: parsing starts at MSA, or at SFT from v2.5. The calls in
		/// each block follow message order, so a reordered call would meet a different segment on
		/// top of the stack. If options.Version matches none of the seven blocks, no properties are
		/// filled and only the Z-segment step runs.
		/// </summary>
		internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
		{

			// The v2.3, v2.31 and v2.4 blocks are identical, with no SFT or UAC. The version
			// checks are mutually exclusive, so only one block runs per call.
			if (HL7Version.v23 == options.Version)
			{

				// Segment is an alias for the FenveLix namespace, so Segment.MSA is the same type
				// as the MSA property.
				this.MSA = PopSegmentParseAndCheckRequired<Segment.MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<Segment.QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<Segment.QRF>(availableData, options, "QRF");
				// PROVIDER and OBSERVATION are groups, read with ProcessGroupArray into arrays of
				// group objects rather than single segments. They must keep their places between
				// the plain segments to stay in message order.
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCI_I05>(availableData, options, "PROVIDER");
				this.PID = PopSegmentParseAndCheckRequired<Segment.PID>(availableData, options, "PID");
				// DG1, DRG, AL1 and NTE use the Array form and fill array properties, matching the
				// HL7Repeat.True on their attributes.
				this.DG1 = PopSegmentParseAndCheckRequiredArray<Segment.DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequiredArray<Segment.DRG>(availableData, options, "DRG");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<Segment.AL1>(availableData, options, "AL1");
				OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_RCI_I05>(availableData, options, "OBSERVATION");
				this.NTE = PopSegmentParseAndCheckRequiredArray<Segment.NTE>(availableData, options, "NTE");

			}

			if (HL7Version.v231 == options.Version)
			{

				this.MSA = PopSegmentParseAndCheckRequired<Segment.MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<Segment.QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<Segment.QRF>(availableData, options, "QRF");
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCI_I05>(availableData, options, "PROVIDER");
				this.PID = PopSegmentParseAndCheckRequired<Segment.PID>(availableData, options, "PID");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<Segment.DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequiredArray<Segment.DRG>(availableData, options, "DRG");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<Segment.AL1>(availableData, options, "AL1");
				OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_RCI_I05>(availableData, options, "OBSERVATION");
				this.NTE = PopSegmentParseAndCheckRequiredArray<Segment.NTE>(availableData, options, "NTE");

			}

			if (HL7Version.v24 == options.Version)
			{

				this.MSA = PopSegmentParseAndCheckRequired<Segment.MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<Segment.QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<Segment.QRF>(availableData, options, "QRF");
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCI_I05>(availableData, options, "PROVIDER");
				this.PID = PopSegmentParseAndCheckRequired<Segment.PID>(availableData, options, "PID");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<Segment.DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequiredArray<Segment.DRG>(availableData, options, "DRG");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<Segment.AL1>(availableData, options, "AL1");
				OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_RCI_I05>(availableData, options, "OBSERVATION");
				this.NTE = PopSegmentParseAndCheckRequiredArray<Segment.NTE>(availableData, options, "NTE");

			}

			if (HL7Version.v25 == options.Version)
			{
				// From v2.5, SFT is read right after the header and before MSA, matching its
				// position 2 against MSA's 3 in the attributes.
				this.SFT = PopSegmentParseAndCheckRequiredArray<Segment.SFT>(availableData, options, "SFT");

				this.MSA = PopSegmentParseAndCheckRequired<Segment.MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<Segment.QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<Segment.QRF>(availableData, options, "QRF");
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCI_I05>(availableData, options, "PROVIDER");
				this.PID = PopSegmentParseAndCheckRequired<Segment.PID>(availableData, options, "PID");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<Segment.DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequiredArray<Segment.DRG>(availableData, options, "DRG");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<Segment.AL1>(availableData, options, "AL1");
				OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_RCI_I05>(availableData, options, "OBSERVATION");
				this.NTE = PopSegmentParseAndCheckRequiredArray<Segment.NTE>(availableData, options, "NTE");

			}

			if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<Segment.SFT>(availableData, options, "SFT");

				this.MSA = PopSegmentParseAndCheckRequired<Segment.MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<Segment.QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<Segment.QRF>(availableData, options, "QRF");
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCI_I05>(availableData, options, "PROVIDER");
				this.PID = PopSegmentParseAndCheckRequired<Segment.PID>(availableData, options, "PID");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<Segment.DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequiredArray<Segment.DRG>(availableData, options, "DRG");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<Segment.AL1>(availableData, options, "AL1");
				OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_RCI_I05>(availableData, options, "OBSERVATION");
				this.NTE = PopSegmentParseAndCheckRequiredArray<Segment.NTE>(availableData, options, "NTE");

			}

			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<Segment.SFT>(availableData, options, "SFT");
				// UAC, added for v2.6 and v2.7, is a single segment read between SFT and MSA.
				this.UAC = PopSegmentParseAndCheckRequired<Segment.UAC>(availableData, options, "UAC");

				this.MSA = PopSegmentParseAndCheckRequired<Segment.MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<Segment.QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<Segment.QRF>(availableData, options, "QRF");
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCI_I05>(availableData, options, "PROVIDER");
				this.PID = PopSegmentParseAndCheckRequired<Segment.PID>(availableData, options, "PID");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<Segment.DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequiredArray<Segment.DRG>(availableData, options, "DRG");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<Segment.AL1>(availableData, options, "AL1");
				OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_RCI_I05>(availableData, options, "OBSERVATION");
				this.NTE = PopSegmentParseAndCheckRequiredArray<Segment.NTE>(availableData, options, "NTE");

			}

			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<Segment.SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<Segment.UAC>(availableData, options, "UAC");

				this.MSA = PopSegmentParseAndCheckRequired<Segment.MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<Segment.QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<Segment.QRF>(availableData, options, "QRF");
				PROVIDER = ProcessGroupArray<FenveLix.PROVIDER_RCI_I05>(availableData, options, "PROVIDER");
				this.PID = PopSegmentParseAndCheckRequired<Segment.PID>(availableData, options, "PID");
				this.DG1 = PopSegmentParseAndCheckRequiredArray<Segment.DG1>(availableData, options, "DG1");
				this.DRG = PopSegmentParseAndCheckRequiredArray<Segment.DRG>(availableData, options, "DRG");
				this.AL1 = PopSegmentParseAndCheckRequiredArray<Segment.AL1>(availableData, options, "AL1");
				OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_RCI_I05>(availableData, options, "OBSERVATION");
				this.NTE = PopSegmentParseAndCheckRequiredArray<Segment.NTE>(availableData, options, "NTE");

			}

			// Whatever is left after the standard segments goes to the Z-segment reader. This step
			// is skipped for a null or empty stack.
			if (availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The caller gets back the same stack object, after the pops made here and any made in
			// the Z-segment step.
			return availableData;
		}

		/// <summary>
		/// Filled once by the static constructor and exposed through MAP_OF_SEGMENT_TO_REQUIRED. It
		/// is static, so every RCI_I05 instance shares this one dictionary, and a change to it
		/// affects all messages of this type.
		/// </summary>
		private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
		protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		static RCI_I05()
		{
			// The type is passed explicitly because a static constructor has no instance; the
			// helper builds the shared map for RCI_I05 from it.
			WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RCI_I05));

		}

		/// <summary>
		/// Each HL7Field gives version, position, repeat flag, required flag and type name. MSA's
		/// position moves from 2 to 3 in v2.5 and to 4 in v2.6, as SFT and then UAC come before it.
		/// QRD and QRF shift the same way.
		/// </summary>
		[DataMember]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public FenveLix.MSA MSA { get; set; }
		[DataMember]
		[PropertyClassification("QRD", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		public FenveLix.QRD QRD { get; set; }
		[DataMember]
		[PropertyClassification("QRF", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "QRF")]
		public FenveLix.QRF QRF { get; set; }
		/// <summary>
		/// PROVIDER is marked required only for v2.7; every earlier version marks it optional.
		/// </summary>
		[DataMember]
		[PropertyClassification("PROVIDER", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_RCI_I05")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_RCI_I05")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_RCI_I05")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RCI_I05")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RCI_I05")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "PROVIDER_RCI_I05")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.True, "PROVIDER_RCI_I05")]
		public FenveLix.PROVIDER_RCI_I05[] PROVIDER { get; set; }
		/// <summary>
		/// Positions for v2.3 through v2.4 run higher than for later versions; for example, PID is
		/// 15 in v2.3 but 10 in v2.5. Compare positions only within one version.
		/// </summary>
		[DataMember]
		[PropertyClassification("PID", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PID")]
		public FenveLix.PID PID { get; set; }
		[DataMember]
		[PropertyClassification("DG1", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "DG1")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "DG1")]
		public FenveLix.DG1[] DG1 { get; set; }
		[DataMember]
		[PropertyClassification("DRG", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "DRG")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "DRG")]
		public FenveLix.DRG[] DRG { get; set; }
		[DataMember]
		[PropertyClassification("AL1", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "AL1")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "AL1")]
		public FenveLix.AL1[] AL1 { get; set; }
		/// <summary>
		/// Marked non-repeating for v2.3 and v2.31 and repeating from v2.4 onward.
		/// </summary>
		[DataMember]
		[PropertyClassification("OBSERVATION", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "OBSERVATION_RCI_I05")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "OBSERVATION_RCI_I05")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_RCI_I05")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "OBSERVATION_RCI_I05")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "OBSERVATION_RCI_I05")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBSERVATION_RCI_I05")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBSERVATION_RCI_I05")]
		public FenveLix.OBSERVATION_RCI_I05[] OBSERVATION { get; set; }
		[DataMember]
		[PropertyClassification("NTE", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 53, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 53, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "NTE")]
		public FenveLix.NTE[] NTE { get; set; }
		/// <summary>
		/// Carries HL7Field attributes only for v2.5 onward, matching the versions whose parse
		/// block reads it.
		/// </summary>
		[DataMember]
		[PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public FenveLix.SFT[] SFT { get; set; }
		/// <summary>
		/// Carries attributes only for v2.6 and v2.7, the two versions whose parse block reads UAC.
		/// </summary>
		[DataMember]
		[PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public FenveLix.UAC UAC { get; set; }








		/// <summary>
		/// Matches the RCI code and I05 trigger that the constructor writes into MSH.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "RCI_I05";



		/// <summary>
		/// Writes the message as ER7 text: one entry per segment or group, in fixed message order,
		/// joined with carriage returns. The order does not depend on options.Version, so SFT or
		/// UAC set on a message parsed as v2.3 are still written. For example, with only MSH, MSA,
		/// QRD and PID set, the result is those four segment strings separated by \r, with no
		/// trailing separator.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> m = new List<string>();


			// Null single segments are skipped rather than written as empty lines, so a missing
			// required segment raises no error here.
			if (this.MSH != null)
			{
				m.Add(this.MSH.GetER7(options));
			}


			// Arrays are skipped when null or empty. Only the array itself is checked, so a null
			// element inside one throws when its GetER7 is called.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
				{
					m.Add(this.SFT[i].GetER7(options));
				}
			}



			// UAC is written right after SFT and before MSA, the order the v2.6 and v2.7 parse
			// blocks read them in.
			if (this.UAC != null)
			{
				m.Add(this.UAC.GetER7(options));
			}


			if (this.MSA != null)
			{
				m.Add(this.MSA.GetER7(options));
			}



			if (this.QRD != null)
			{
				m.Add(this.QRD.GetER7(options));
			}



			if (this.QRF != null)
			{
				m.Add(this.QRF.GetER7(options));
			}



			// Each group adds one entry from its own GetER7, in array order.
			if (this.PROVIDER != null && this.PROVIDER.Length > 0)
			{
				for (int i = 0; i < this.PROVIDER.Length; i++)
				{
					m.Add(this.PROVIDER[i].GetER7(options));
				}
			}


			if (this.PID != null)
			{
				m.Add(this.PID.GetER7(options));
			}



			if (this.DG1 != null && this.DG1.Length > 0)
			{
				for (int i = 0; i < this.DG1.Length; i++)
				{
					m.Add(this.DG1[i].GetER7(options));
				}
			}


			if (this.DRG != null && this.DRG.Length > 0)
			{
				for (int i = 0; i < this.DRG.Length; i++)
				{
					m.Add(this.DRG[i].GetER7(options));
				}
			}


			if (this.AL1 != null && this.AL1.Length > 0)
			{
				for (int i = 0; i < this.AL1.Length; i++)
				{
					m.Add(this.AL1[i].GetER7(options));
				}
			}


			// Observation groups follow AL1 and precede the NTE segments, the same order
			// ConsumeTextSegments reads them in.
			if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
			{
				for (int i = 0; i < this.OBSERVATION.Length; i++)
				{
					m.Add(this.OBSERVATION[i].GetER7(options));
				}
			}


			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
				{
					m.Add(this.NTE[i].GetER7(options));
				}
			}










			// Z segments are appended last, after every standard segment.
			m.AddRange(GetZSegmentsER7(options));
			// \r is the HL7 segment separator; Join places it only between entries, so an empty
			// list gives an empty string.
			return String.Join("\r", m.ToArray());
		}


	}
}
