/*
 * Models a DSR_Q01 message that is read from and written to pipe-delimited text, with each segment
 * held in its own property. Reading goes through ConsumeTextSegments, which picks a fixed sequence
 * of segment pops by options.Version and then passes any leftover stack entries to the Z-segment
 * reader. Writing goes through GetER7, which emits the populated segments in one fixed order
 * joined by carriage returns. A static string-to-bool table, filled once from the class's own
 * attributes, is shared by all instances and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED. The per-version segment lists, the HL7Field positions and the parse
 * branches describe the same layout and have to change together.
 */
#pragma warning disable 1591

namespace FenveLix {
	using System;
	using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.Design.Properties;

	/// <summary>
    /// <p>Represents an HL7 DSR_Q01 message structure.</p>
    /// 
    /// This structure contans the following elements:
    /// <ol start="0">
     	/// <li value="0"> <see cref="WelriFen.DataTypes.MSH">MSH</see> (MSH) </li>
     	/// <li value="2"> <see cref="WelriFen.DataTypes.MSA">MSA</see> (MSA) Message Acknowledgment</li>
     	/// <li value="4"> <see cref="WelriFen.DataTypes.ERR">ERR</see> (ERR) Error</li>
     	/// <li value="7"> <see cref="WelriFen.DataTypes.QAK">QAK</see> (QAK) Query Acknowledgment</li>
     	/// <li value="9"> <see cref="WelriFen.DataTypes.QRD">QRD</see> (QRD) Original-Style Query Definition</li>
     	/// <li value="11"> <see cref="WelriFen.DataTypes.QRF">QRF</see> (QRF) Original Style Query Filter</li>
            /// <li value="14">DSP (Display Data) <see cref="WelriFen.DataTypes.DSP" /> </li>
     	/// <li value="17"> <see cref="WelriFen.DataTypes.DSC">DSC</see> (DSC) Continuation Pointer</li>
            /// <li value="2">SFT (Software) <see cref="WelriFen.DataTypes.SFT" /> optional </li>
            /// <li value="3">UAC (User Authentication Credential) <see cref="WelriFen.DataTypes.UAC" /> </li>
    /// </ol>
    /// </summary>
    [DataContract]
	public class DSR_Q01 : AbstractMessage  {
		/// <summary>
		/// Static, so every DSR_Q01 object sees the same entries; it is created and filled once in
		/// the static constructor and only read afterwards, through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Creates a new instance of the <c>DSR_Q01</c> class.
		/// </summary>
	    public DSR_Q01() : base() 
		{
			// If the base constructor leaves MSH null, the guard skips stamping the message type
			// instead of throwing.
			if (this.MSH != null) {
				// Gives a freshly built instance the message code DSR and trigger event Q01, so it
				// identifies itself as this structure before anything else is set.
				this.MSH.MessageType = ( FenveLix.MSG ) new FenveLix.MSG() {MessageCode = "DSR", TriggerEvent = "Q01"};
			}
		}

	    /// <summary>
		/// The MSA segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("MSA", 2)]
        [WelriFen.HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

	    /// <summary>
		/// The ERR segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("ERR", 4)]
        [WelriFen.HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

	    /// <summary>
		/// The QAK segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("QAK", 7)]
        [WelriFen.HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [WelriFen.HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [WelriFen.HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [WelriFen.HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        [WelriFen.HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [WelriFen.HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
		public QAK QAK { get; set; }

	    /// <summary>
		/// The QRD segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("QRD", 9)]
        [WelriFen.HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [WelriFen.HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [WelriFen.HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [WelriFen.HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [WelriFen.HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [WelriFen.HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
		public QRD QRD { get; set; }

	    /// <summary>
		/// The QRF segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("QRF", 11)]
        [WelriFen.HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "QRF")]
        [WelriFen.HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "QRF")]
        [WelriFen.HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "QRF")]
        [WelriFen.HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        [WelriFen.HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [WelriFen.HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
		public QRF QRF { get; set; }

	    /// <summary>
		/// The DSP segments.
		/// </summary>
		[DataMember]
        [PropertyClassification("DSP", 14)]
        [WelriFen.HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.True, "DSP")]
        [WelriFen.HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.True, "DSP")]
        [WelriFen.HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.True, "DSP")]
        [WelriFen.HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "DSP")]
        [WelriFen.HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "DSP")]
        [WelriFen.HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "DSP")]
		public DSP[] DSP { get; set; }

	    /// <summary>
		/// The DSC segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("DSC", 17)]
        [WelriFen.HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "DSC")]
		public DSC DSC { get; set; }

	    /// <summary>
		/// The SFT segments.
		/// </summary>
		[DataMember]
        [PropertyClassification("SFT", 2)]
        [WelriFen.HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }

	    /// <summary>
		/// The UAC segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("UAC", 3)]
        [WelriFen.HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		public UAC UAC { get; set; }

        /// <summary>
        /// Fills the segment properties from the stack of remaining text segments and returns that
        /// same stack to the caller. The branches compare options.Version against distinct values,
        /// so at most one of them runs. For a version that matches none, no named segment is read,
        /// and whatever remains goes to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
		        if (HL7Version.v23 == options.Version) {

                    // Order for 2.3 is MSA, ERR, QAK, QRD, QRF, repeating DSP, then DSC, matching
                    // the 2.3 attribute positions 2, 4, 7, 9, 11, 14, 17. Every call receives the
                    // same stack, so each one sees only what the earlier calls left.
                    this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                    this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                    this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                    this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                    this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
                    // DSP is the only repeating segment in this branch, so it uses the array
                    // variant and is stored as DSP[].
                    this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                    this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
                }
		        if (HL7Version.v231 == options.Version) {

                    // 2.3.1 has the same attribute positions as 2.3 (MSA 2 through DSC 17), so it
                    // reads the same seven segments in the same order.
                    this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                    this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                    this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                    this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                    this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
                    this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                    this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
                }
		        if (HL7Version.v24 == options.Version) {

                    // 2.4 also shares the 2.3 positions, so the sequence is repeated unchanged.
                    this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                    this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                    this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                    this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                    this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
                    this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                    this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
                }
		        // Version 2.5 and later add repeating SFT. Here it is read right after MSH, which
		        // follows the attribute positions (SFT at 2, ahead of MSA); reordering these calls
		        // changes what parses.
		        if (HL7Version.v25 == options.Version) {
                    // SFT is marked repeating and not required for 2.5, hence the array variant.
                    // Its position 2 shifts the rest of the 2.5 attributes to MSA 3, ERR 4, QAK 5,
                    // QRD 6, QRF 7, DSP 8 and DSC 9.
                    this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                    this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                    this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                    this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                    this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                    this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
                    this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                    this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
                }
		        if (HL7Version.v251 == options.Version) {
                    // 2.5.1 carries the same positions as 2.5 (SFT 2, MSA 3 … DSC 9), so its
                    // sequence is identical.
                    this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");

                    this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                    this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                    this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                    this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                    this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
                    this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                    this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
                }
		        // Only 2.6 adds UAC, read right after SFT.
		        if (HL7Version.v26 == options.Version) {
                    this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                    // UAC takes position 3 in 2.6 and is single and not required. This shifts the
                    // rest to MSA 4, ERR 5, QAK 6, QRD 7, QRF 8, DSP 9 and DSC 10.
                    this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");

                    this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                    this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                    this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                    this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                    this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
                    this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                    this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
                }
						// The null check covers a caller that passes no stack. Entries still left
						// after the named segments go to the Z-segment reader, and an empty stack
						// skips that call.
						if (availableData != null && availableData.Count > 0) {
						    ConsumeZSegmentsFromText(availableData, options);
						}			
				// The parameter reference itself is returned, so the caller sees whatever the
				// Z-segment step left in it.
				return availableData;
			}
        /// <summary>
        /// Hands the shared static table to the base class, so no per-instance copy is kept.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <inheritdoc/>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			// Lists the segment names each version allows, MSH first. The lists for each version
			// must stay in step with ConsumeTextSegments and the HL7Field attributes.
			if (HL7Version.v23 == version) {
				return new string[]{
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QRD",
					"QRF",
					"DSP",
					"DSC"};
			}
			if (HL7Version.v231 == version) {
				return new string[]{
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QRD",
					"QRF",
					"DSP",
					"DSC"};
			}
			if (HL7Version.v24 == version) {
				return new string[]{
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QRD",
					"QRF",
					"DSP",
					"DSC"};
			}
			// From 2.5 on, SFT is added to the list, appended after DSC in this array.
			if (HL7Version.v25 == version) {
				return new string[]{
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QRD",
					"QRF",
					"DSP",
					"DSC",
					"SFT"};
			}
			if (HL7Version.v251 == version) {
				return new string[]{
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QRD",
					"QRF",
					"DSP",
					"DSC",
					"SFT"};
			}
			// 2.6 adds UAC as well, giving ten names in total.
			if (HL7Version.v26 == version) {
				return new string[]{
					"MSH",
					"MSA",
					"ERR",
					"QAK",
					"QRD",
					"QRF",
					"DSP",
					"DSC",
					"SFT",
					"UAC"};
			}
            // A version with no branch above gets an empty array rather than null, so callers can
            // iterate the result without a null check.
            return new string[0];
		}

		/// <inheritdoc/>
        public override string HL7ENTITY_TYPE_NAME {
		    // A fixed name that does not depend on the version in use.
		    get { return "DSR_Q01"; }
		}

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the
        /// shared table is filled before any instance reads it.
        /// </summary>
        static DSR_Q01() 
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<String, Boolean>();
            // Passing this class's own type makes the entries come from DSR_Q01's attribute
            // declarations.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DSR_Q01));
		}

        /// <inheritdoc />
        public override string GetER7(HL7ParserOptions options) {
            // Collects the text form of each segment that is present, in a fixed order, then joins
            // them into one string.
            List<string> segments = new List<string>();
		        // A null segment is skipped rather than written as an empty line; the same holds
		        // for every segment below.
		        if (this.MSH != null) {
					segments.Add(this.MSH.GetER7(options));
				}
				// SFT is written right after MSH here, the same order it is read in, so text this
				// class writes can be parsed back in order.
				if (this.SFT != null && this.SFT.Length > 0) {
					for (int i=0; i < this.SFT.Length; i++) {
						segments.Add(this.SFT[i].GetER7(options));
					}
				}
            // UAC is written whenever it is set, whatever options.Version is, and it is placed
            // after SFT, as in the 2.6 parse order.
            if (this.UAC != null) {
					segments.Add(this.UAC.GetER7(options));
				}
		        // MSA through DSC follow in the same order the parse branches read them.
		        if (this.MSA != null) {
					segments.Add(this.MSA.GetER7(options));
				}
		        if (this.ERR != null) {
					segments.Add(this.ERR.GetER7(options));
				}
		        if (this.QAK != null) {
					segments.Add(this.QAK.GetER7(options));
				}
		        if (this.QRD != null) {
					segments.Add(this.QRD.GetER7(options));
				}
		        if (this.QRF != null) {
					segments.Add(this.QRF.GetER7(options));
				}
				// Each DSP entry becomes its own line. A null or empty array adds no lines.
				if (this.DSP != null && this.DSP.Length > 0) {
					for (int i=0; i < this.DSP.Length; i++) {
						segments.Add(this.DSP[i].GetER7(options));
					}
				}
		        if (this.DSC != null) {
					segments.Add(this.DSC.GetER7(options));
				}
            // Z segments go after all named ones, just as parsing reads them only after the named
            // segments are consumed.
            segments.AddRange(this.GetZSegmentsER7(options));
			// Segments are separated by a carriage return, with none at the end. For example, MSH,
			// MSA and two DSP give four strings and three separators. With no segments collected
			// at all, the result is an empty string.
			return String.Join("\r", segments.ToArray());
		}

    }
}
#pragma warning restore 1591
