/*
 * Models a QRY message for v25 and v251 only. It reads QRD and then QRF from a stack of segment
 * text, and it writes MSH, QRD, QRF and any custom segments back out as ER7. Text left after the
 * two pops goes to ConsumeZSegmentsFromText. A static map, filled once per type, backs
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Collections.Generic;
using System;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class QRY : WelriFen.DataTypes.AbstractMessage
    {
		/// <summary>
		/// Shared by all instances; the field initializer creates it before the static constructor
		/// body passes it to SetupStaticPropertyMap.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// A message type is set only when MSH is already non-null here.
		/// </summary>
		public QRY()
        {
            if (this.MSH != null)
                this.MSH.MessageType = new FenveLix.MSG() { MessageCode = "QRY", TriggerEvent = "" };
			
        }

        /// <summary>
        /// QRD is required and QRF is not. Their declared positions are 3 and 4 for v25, but 2 and
        /// 3 for v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("QRD", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; } 

        [DataMember]
        [PropertyClassification("QRF", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; } 
		
        /// <summary>
        /// Both version branches pop QRD before QRF. Any other version, such as v23 or v26, pops
        /// nothing, and all the text is left for the custom-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v25 == options.Version)
            {
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.QRD = this.PopSegmentParseAndCheckRequired<FenveLix.QRD>(availableData, options, "QRD");
                this.QRF = this.PopSegmentParseAndCheckRequired<FenveLix.QRF>(availableData, options, "QRF");
            }

			// A null or empty stack skips the custom-segment call; the same stack reference is
			// returned either way.
			if (availableData != null && availableData.Count > 0) {
				ConsumeZSegmentsFromText(availableData, options);
			}
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v25 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF"
				};
            }

            if (HL7Version.v251 == version)
            {
                return new[] {
					"MSH",
					"QRD",
					"QRF"
				};
            }

            // A version without a branch, such as v26, gets an empty array rather than null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "QRY"; }
        }

        /// <summary>
        /// Runs once per type and passes the shared map and typeof(QRY) to the base helper that
        /// fills it.
        /// </summary>
        static QRY()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY));
        }


        /// <summary>
        /// Null segments are left out. With MSH, QRD and QRF all set, the output is three lines
        /// joined by "\r", followed by any custom segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            if (this.MSH != null) {
				lines.Add(this.MSH.GetER7(options));
            }

            if (this.QRD != null) {
				lines.Add(this.QRD.GetER7(options));
            }

            if (this.QRF != null) {
				lines.Add(this.QRF.GetER7(options));
            }

			lines.AddRange(GetZSegmentsER7(options));
            return String.Join("\r", lines.ToArray());
        }

    }

}
