/*
 * Models a VXR^V03 HL7 message for versions 2.3 through 2.6 and converts it to and from segment
 * text. ConsumeTextSegments picks a call sequence by options.Version. That sequence takes segments
 * in message order from one shared stack, and whatever is left goes to Z-segment handling. GetER7
 * writes the set properties back in the same order, appends Z segments, and joins everything with
 * carriage returns. A static map, built once from the type and shared by every instance, is
 * exposed to the base class. The attributes on each property give its per-version position, repeat
 * flag and required flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix
{
	/// <summary>
	/// With DataContract on the class, only the members marked DataMember below take part in
	/// DataContractSerializer output.
	/// </summary>
	[DataContract()]
	public class VXR_V03 : AbstractMessage
	{
		/// <summary>
		/// This returns the single static map instead of building one per instance, so every
		/// VXR_V03 object reads the same entries.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get{return SEGMENT_VERSION_REQUIRED_MAP;} }
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// <summary>
		/// The runtime runs a static constructor once, before the type is first used, so the map is
		/// complete before any instance or override reads it. The dictionary is created first
		/// because SetupStaticPropertyMap receives the instance to fill rather than returning one.
		/// </summary>
		static VXR_V03()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(VXR_V03));
		}
		public VXR_V03() : base()
		{
			// MSH may be null at this point. When it exists, its message type is replaced with
			// code VXR and trigger V03, so a new object carries a matching header. When it is
			// null, nothing is set and GetER7 writes no MSH line.
			if (this.MSH != null)
			{
				this.MSH.MessageType = new MSG()
				{
					MessageCode = "VXR",
					TriggerEvent = "V03"
				};
			}
		}
		/// <summary>
		/// MSA is required in every listed version and always sits at position 2, directly after
		/// MSH.
		/// </summary>
		[DataMember()]
		[PropertyClassification("MSA", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
		/// <summary>
		/// QRD's position depends on the version: 3 in v2.3 to v2.4, 4 in v2.5 and v2.5.1 where SFT
		/// holds 3, and 5 in v2.6 where UAC also holds 4. PropertyClassification keeps the v2.3
		/// number.
		/// </summary>
		[DataMember()]
		[PropertyClassification("QRD", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QRD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD { get; set; }
		[DataMember()]
		[PropertyClassification("QRF", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QRF")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRF")]
		public QRF QRF { get; set; }
		/// <summary>
		/// PID is required everywhere, but its position varies: 7 in v2.3 to v2.4, 6 in v2.5 and
		/// v2.5.1, and 7 again in v2.6.
		/// </summary>
		[DataMember()]
		[PropertyClassification("PID", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PID")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }
		[DataMember()]
		[PropertyClassification("PD1", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }
		/// <summary>
		/// NK1 repeats, so it is held as an array. When the array is null or empty, GetER7 writes
		/// no NK1 lines.
		/// </summary>
		[DataMember()]
		[PropertyClassification("NK1", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
		public NK1[] NK1 { get; set; }
		/// <summary>
		/// This is a group rather than a single segment, so the last attribute argument names the
		/// group type. The repeat flag is True for v2.3, v2.3.1, v2.4 and v2.5.1, and False for
		/// v2.5 and v2.6, while the property stays an array.
		/// </summary>
		[DataMember()]
		[PropertyClassification("PATIENT_VISIT", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_VXR_V03")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_VXR_V03")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_VXR_V03")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_VXR_V03")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_VXR_V03")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_VXR_V03")]
		public PATIENT_VISIT_VXR_V03[] PATIENT_VISIT { get; set; }
		/// <summary>
		/// The INSURANCE group sits at position 22 in v2.3 and v2.3.1, 27 in v2.4, 14 in v2.5 and
		/// v2.5.1, and 15 in v2.6. It is optional throughout.
		/// </summary>
		[DataMember()]
		[PropertyClassification("INSURANCE", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_VXR_V03")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "INSURANCE_VXR_V03")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "INSURANCE_VXR_V03")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_VXR_V03")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "INSURANCE_VXR_V03")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "INSURANCE_VXR_V03")]
		public INSURANCE_VXR_V03[] INSURANCE { get; set; }
		/// <summary>
		/// The ORDER group is positioned at 33, 38, 19 and 20 across the versions. Its repeat flag
		/// is False only for v2.4.
		/// </summary>
		[DataMember()]
		[PropertyClassification("ORDER", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.True, HL7Required.False, "ORDER_VXR_V03")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.True, HL7Required.False, "ORDER_VXR_V03")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "ORDER_VXR_V03")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "ORDER_VXR_V03")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "ORDER_VXR_V03")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "ORDER_VXR_V03")]
		public ORDER_VXR_V03[] ORDER { get; set; }
		/// <summary>
		/// GT1 has no v2.3 or v2.3.1 attribute, and ConsumeTextSegments reads it only from v2.4 on,
		/// as the last named segment after the ORDER groups.
		/// </summary>
		[DataMember()]
		[PropertyClassification("GT1", 24)]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "GT1")]
		public GT1[] GT1 { get; set; }
		/// <summary>
		/// SFT is declared only for v2.5 onward. It is read right after MSA there and written in
		/// the same spot.
		/// </summary>
		[DataMember()]
		[PropertyClassification("SFT", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
		/// <summary>
		/// UAC exists only in v2.6. It is parsed and written right after SFT.
		/// </summary>
		[DataMember()]
		[PropertyClassification("UAC", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }
		/// <summary>
		/// Each version block takes segments from availableData one call after another, so the call
		/// sequence encodes the expected segment order, and moving a call changes which segment it
		/// meets. The blocks use separate if tests, but options.Version equals at most one value,
		/// so at most one block runs. For an unlisted version no property is assigned, and
		/// everything left falls through to Z-segment handling.
		/// </summary>
		internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
		{
			if (HL7Version.v23 == options.Version)
			{
				// MSA, QRD and PID are marked required in the attributes. The same helper is used
				// for optional QRF and PD1 below.
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				// Repeating segments use the array variant, so NK1 can collect any number of
				// consecutive entries, including none.
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				// Groups are passed by group name to ProcessGroupArray instead of being popped
				// directly, so each group type draws its own member segments from the same shared
				// stack before the next group starts.
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_VXR_V03>(availableData, options, "PATIENT_VISIT");
				INSURANCE = ProcessGroupArray<INSURANCE_VXR_V03>(availableData, options, "INSURANCE");
				ORDER = ProcessGroupArray<ORDER_VXR_V03>(availableData, options, "ORDER");
			}
			if (HL7Version.v231 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_VXR_V03>(availableData, options, "PATIENT_VISIT");
				INSURANCE = ProcessGroupArray<INSURANCE_VXR_V03>(availableData, options, "INSURANCE");
				ORDER = ProcessGroupArray<ORDER_VXR_V03>(availableData, options, "ORDER");
			}
			if (HL7Version.v24 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_VXR_V03>(availableData, options, "PATIENT_VISIT");
				INSURANCE = ProcessGroupArray<INSURANCE_VXR_V03>(availableData, options, "INSURANCE");
				ORDER = ProcessGroupArray<ORDER_VXR_V03>(availableData, options, "ORDER");
				// From v2.4 on, GT1 is read after ORDER, which is also where GetER7 writes it.
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			}
			if (HL7Version.v25 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				// In v2.5 and v2.5.1, SFT comes between MSA and QRD, so the QRD call must stay
				// after it.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_VXR_V03>(availableData, options, "PATIENT_VISIT");
				INSURANCE = ProcessGroupArray<INSURANCE_VXR_V03>(availableData, options, "INSURANCE");
				ORDER = ProcessGroupArray<ORDER_VXR_V03>(availableData, options, "ORDER");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			}
			if (HL7Version.v251 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_VXR_V03>(availableData, options, "PATIENT_VISIT");
				INSURANCE = ProcessGroupArray<INSURANCE_VXR_V03>(availableData, options, "INSURANCE");
				ORDER = ProcessGroupArray<ORDER_VXR_V03>(availableData, options, "ORDER");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			}
			if (HL7Version.v26 == options.Version)
			{
				this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC appears only in the v2.6 sequence and is read as a single segment, unlike
				// the SFT array before it.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
				this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
				PATIENT_VISIT = ProcessGroupArray<PATIENT_VISIT_VXR_V03>(availableData, options, "PATIENT_VISIT");
				INSURANCE = ProcessGroupArray<INSURANCE_VXR_V03>(availableData, options, "INSURANCE");
				ORDER = ProcessGroupArray<ORDER_VXR_V03>(availableData, options, "ORDER");
				this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			}
			// The null test comes before Count, so a null stack skips Z-segment handling without
			// an exception. An empty stack skips it too.
			if(availableData != null && availableData.Count > 0)
			{
				ConsumeZSegmentsFromText(availableData, options);
			}
			// The same stack instance is returned, holding whatever none of the calls above
			// consumed.
			return availableData;
		}
		/// <summary>
		/// This lists segment names for a version, including names such as PV1, IN2 and RXA that
		/// have no property on this class. The list order is not the output order; for example, SFT
		/// and UAC come last here but are written near the top by GetER7. A new array is built on
		/// each call, and an unlisted version yields an empty array rather than null.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version)
		{
			if (HL7Version.v23 == version)
			{
				return new []{ "MSH", "MSA", "QRD", "QRF", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE" };
			}
			else if (HL7Version.v231 == version)
			{
				return new []{ "MSH", "MSA", "QRD", "QRF", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE" };
			}
			else if (HL7Version.v24 == version)
			{
				return new []{ "MSH", "MSA", "QRD", "QRF", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "GT1" };
			}
			else if (HL7Version.v25 == version)
			{
				// From v2.5 the list gains TQ1, TQ2 and SFT, and v2.6 further adds UAC.
				return new []{ "MSH", "MSA", "QRD", "QRF", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "GT1", "SFT" };
			}
			else if (HL7Version.v251 == version)
			{
				return new []{ "MSH", "MSA", "QRD", "QRF", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "GT1", "SFT" };
			}
			else if (HL7Version.v26 == version)
			{
				return new []{ "MSH", "MSA", "QRD", "QRF", "PID", "PD1", "NK1", "PV1", "PV2", "IN1", "IN2", "IN3", "ORC", "RXA", "RXR", "OBX", "NTE", "TQ1", "TQ2", "GT1", "SFT", "UAC" };
			}
			else
				return new string[] { };
		}
		/// <summary>
		/// The name joins the message code and trigger event that the constructor writes into MSH,
		/// separated by an underscore.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "VXR_V03"; }
		}
		/// <summary>
		/// The output order is fixed and does not consult options.Version. Which lines appear
		/// depends only on which properties are non-null, and options is only passed on to each
		/// segment's own GetER7.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> messageSegments = new List<string>();
			if (this.MSH != null)
			{
				messageSegments.Add(this.MSH.GetER7(options));
			}
			if (this.MSA != null)
			{
				messageSegments.Add(this.MSA.GetER7(options));
			}
			// Arrays are skipped when null or empty. Otherwise each element is written in index
			// order, giving one SFT line per element.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int jj = 0; jj < this.SFT.Length; jj++)
				{
					messageSegments.Add(this.SFT[jj].GetER7(options));
				}
			}
			// UAC is written straight after SFT, matching the v2.6 read order, so MSA, SFT, UAC
			// and QRD keep the sequence ConsumeTextSegments expects.
			if (this.UAC != null)
			{
				messageSegments.Add(this.UAC.GetER7(options));
			}
			if (this.QRD != null)
			{
				messageSegments.Add(this.QRD.GetER7(options));
			}
			if (this.QRF != null)
			{
				messageSegments.Add(this.QRF.GetER7(options));
			}
			if (this.PID != null)
			{
				messageSegments.Add(this.PID.GetER7(options));
			}
			if (this.PD1 != null)
			{
				messageSegments.Add(this.PD1.GetER7(options));
			}
			if (this.NK1 != null && this.NK1.Length > 0)
			{
				for (int jj = 0; jj < this.NK1.Length; jj++)
				{
					messageSegments.Add(this.NK1[jj].GetER7(options));
				}
			}
			// Each group contributes whatever text its own GetER7 returns, added as one list entry
			// between the NK1 lines and the INSURANCE groups.
			if (PATIENT_VISIT != null && PATIENT_VISIT.Length > 0)
			{
				for (int jj = 0; jj < PATIENT_VISIT.Length; jj++)
				{
					messageSegments.Add(PATIENT_VISIT[jj].GetER7(options));
				}
			}
			if (INSURANCE != null && INSURANCE.Length > 0)
			{
				for (int jj = 0; jj < INSURANCE.Length; jj++)
				{
					messageSegments.Add(INSURANCE[jj].GetER7(options));
				}
			}
			if (ORDER != null && ORDER.Length > 0)
			{
				for (int jj = 0; jj < ORDER.Length; jj++)
				{
					messageSegments.Add(ORDER[jj].GetER7(options));
				}
			}
			// GT1 lines are the last named segments, after all ORDER groups.
			if (this.GT1 != null && this.GT1.Length > 0)
			{
				for (int jj = 0; jj < this.GT1.Length; jj++)
				{
					messageSegments.Add(this.GT1[jj].GetER7(options));
				}
			}
			// Z segments are appended after every named segment, mirroring parsing, where they are
			// consumed only after the named segments.
			messageSegments.AddRange(GetZSegmentsER7(options));
			// Entries are joined by "\r" with no trailing separator. For example, MSH, MSA and PID
			// give "MSH…\rMSA…\rPID…", and an object with no set properties and no Z segments
			// gives an empty string.
			return string.Join("\r", messageSegments.ToArray());
		}
	}//end VXR_V03 Type
}//end namespace FenveLix
