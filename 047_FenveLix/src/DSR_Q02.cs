/*
 * Models a DSR_Q02 message, which this class defines only for HL7 2.3, carrying MSA, ERR and QAK
 * after MSH. ConsumeTextSegments reads those three from the shared stack in that order and passes
 * leftovers to the Z-segment reader, and GetER7 writes them back in the same order. A static table
 * built once from the class's attributes serves all instances.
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
    /// <p>Represents an HL7 DSR_Q02 message structure.</p>
    /// 
    /// This structure contans the following elements:
    /// <ol start="0">
     	/// <li value="0"> <see cref="WelriFen.DataTypes.MSH">MSH</see> (MSH) </li>
     	/// <li value="2"> <see cref="WelriFen.DataTypes.MSA">MSA</see> (MSA) Message Acknowledgment</li>
     	/// <li value="3"> <see cref="WelriFen.DataTypes.ERR">ERR</see> (ERR) Error</li>
     	/// <li value="4"> <see cref="WelriFen.DataTypes.QAK">QAK</see> (QAK) Query Acknowledgment</li>
    /// </ol>
    /// </summary>
    [DataContract]
	public class DSR_Q02 : AbstractMessage  {
		/// <summary>
		/// Shared by all DSR_Q02 instances; it is filled once in the static constructor and handed
		/// to the base class by MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Creates a new instance of the <c>DSR_Q02</c> class.
		/// </summary>
	    public DSR_Q02() : base() 
		{
			if (this.MSH != null) {
				// Stamps code DSR and trigger Q02, but only when the base constructor has created
				// MSH.
				this.MSH.MessageType = ( FenveLix.MSG ) new FenveLix.MSG() {MessageCode = "DSR", TriggerEvent = "Q02"};
			}
		}

	    /// <summary>
		/// The MSA segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("MSA", 2)]
        [WelriFen.HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }

	    /// <summary>
		/// The ERR segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("ERR", 3)]
        [WelriFen.HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ERR")]
		public ERR ERR { get; set; }

	    /// <summary>
		/// The QAK segment.
		/// </summary>
		[DataMember]
        [PropertyClassification("QAK", 4)]
        [WelriFen.HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QAK")]
		public QAK QAK { get; set; }

        /// <summary>
        /// Only a 2.3 options.Version reads the named segments. Any other version goes straight to
        /// the Z-segment step, with nothing popped here.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
		        if (HL7Version.v23 == options.Version) {

                    // The order follows the 2.3 positions: MSA 2, ERR 3, QAK 4.
                    this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                    this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                    this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                }
						if (availableData != null && availableData.Count > 0) {
						    ConsumeZSegmentsFromText(availableData, options);
						}			
				return availableData;
			}
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		/// <inheritdoc/>
		public override string[] GetSegmentListForVersion(HL7Version version) {
			if (HL7Version.v23 == version) {
				return new string[]{
					"MSH",
					"MSA",
					"ERR",
					"QAK"};
			}
            // Any version other than 2.3 gets an empty list, not null.
            return new string[0];
		}

		/// <inheritdoc/>
        public override string HL7ENTITY_TYPE_NAME {
		    get { return "DSR_Q02"; }
		}

        static DSR_Q02() 
		{
			SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<String, Boolean>();
            // Fills the table from DSR_Q02's own attribute declarations.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DSR_Q02));
		}

        /// <inheritdoc />
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
		        if (this.MSH != null) {
					segments.Add(this.MSH.GetER7(options));
				}
		        if (this.MSA != null) {
					segments.Add(this.MSA.GetER7(options));
				}
		        if (this.ERR != null) {
					segments.Add(this.ERR.GetER7(options));
				}
		        if (this.QAK != null) {
					segments.Add(this.QAK.GetER7(options));
				}
            // Z segments are appended after QAK, mirroring the parse side.
            segments.AddRange(this.GetZSegmentsER7(options));
			// For example, MSH and MSA alone give two strings joined by one carriage return, with
			// no trailing separator.
			return String.Join("\r", segments.ToArray());
		}

    }
}
#pragma warning restore 1591
