/*
 * Base for typed HL7 messages. It owns the MSH header, filled with defaults on construction and
 * when read without encoding characters. It also owns the message's Z segments, collected from raw
 * segment text and written back as ER7. SetValuesOnMSH keeps an existing control ID, sending
 * facility and timestamp, but always resets separators and version, taking them from parser
 * options when given. WholeMessageAsER7Text rebuilds the full text from current values each time
 * it is read. Subclasses parse the other segments from a stack and list segments per version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow;
using WelriFen;
using WelriFen.Parser;
using FenveLix;

namespace WelriFen.DataTypes
{
    [DataContract]
    public abstract class AbstractMessage : AbstractHL7ParseableEntity
    {
        private ZSegment[] zSegments;
        private MSH mshSegment;

        public AbstractMessage()
            : base()
        {
            // The field is still null at this point, so every new message starts with a default
            // MSH.
            if (mshSegment == null)
            {
                mshSegment = new MSH();
                SetValuesOnMSH();
            }
        }

        private void SetValuesOnMSH()
        {
            this.SetValuesOnMSH(null);
        }

        public void SetValuesOnMSH(HL7ParserOptions options)
        {
            if (mshSegment == null)
            {
                mshSegment = new MSH();
            }

            // Separators are reset to the standard defaults first, and the options, if any,
            // override them below.
            this.mshSegment.EncodingCharacters = "^~\\&";
            this.mshSegment.FieldSeparator = new String('|', 1);

            // Control ID, sending facility and timestamp are filled only when missing, so values
            // set or parsed earlier are kept.
            if (string.IsNullOrEmpty(this.mshSegment.MessageControlID))
            {
                this.mshSegment.MessageControlID = MSHDataGeneratorRegistry.Generator.GetNextControlId();
            }
            if (this.mshSegment.SendingFacility == null || string.IsNullOrEmpty(this.mshSegment.SendingFacility.NamespaceID))
            {
                this.mshSegment.SendingFacility = new HD() { NamespaceID = MSHDataGeneratorRegistry.Generator.GetSendingFacility() };
            }
            if (this.mshSegment.DateTimeofMessage == null)
            {
                this.mshSegment.DateTimeofMessage = new DTM() { Value = DateTime.Now };
            }
            // With options, the version text and separators come from them; without options, the
            // version is always set to v27.
            if (options != null)
            {
                this.mshSegment.VersionID = new VID() { VersionID = HL7VersionUtil.GetVersionText(options.Version) };
                this.mshSegment.EncodingCharacters = options.GetEncodingChars();
                this.mshSegment.FieldSeparator = new String(options.FieldSep, 1);
            }
            else
            {
                this.mshSegment.VersionID = new VID() { VersionID = HL7VersionUtil.GetVersionText(HL7Version.v27) };
            }
        }

        [DataMember]
        [PropertyClassification("MSH", 1)]
        public MSH MSH
        {
            get
            {
                // Empty encoding characters are taken to mean the header lacks defaults, so they
                // are applied on read.
                if (string.IsNullOrEmpty(mshSegment.EncodingCharacters))
                {
                    SetValuesOnMSH();
                }
                return mshSegment;
            }
            set
            {
                // Assigning null while an MSH exists is ignored and keeps the current header.
                if ((value == null) && (mshSegment != null))
                {
                }
                else
                {
                    mshSegment = value;
                }
            }
        }

        /// <summary>
        /// This holds the unparsed Z segments from the message.
        /// This exposes this information for anyone using a 'Flow' to
        /// consume this data structure with a pseudo-switch on the HL7 type.
        /// </summary>
        [DataMember]
        [PropertyClassification("Z Segments", 999)]
        public ZSegment[] ZSegments
        {
            get { return zSegments; }
            set { zSegments = value; }
        }

        /// <summary>
        /// This returns the text for the whole message.  An HL7 message is
        /// made by concatenating all of the segments together in ER7 format
        /// with \r delimiters.
        /// </summary>
        /// <returns>Returns ER7 text which represents all of the segments in the message originally parsed as well as any additional segments that have been created and added to the message.</returns>
        internal string GetER7()
        {
            // Options are built from this message itself before rendering.
            var options = new HL7ParserOptions(this);
            return GetER7(options);
        }

        internal string[] GetZSegmentsER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            // Returns an empty array, not null, when there are no Z segments; the order follows
            // the ZSegments array.
            if (ZSegments != null && ZSegments.Length > 0)
            {
                foreach (var segment in ZSegments)
                {
                    segments.Add(segment.GetER7(options));
                }
            }
            return segments.ToArray();
        }

        internal void ConsumeZSegmentsFromText(Stack<string> availableData, HL7ParserOptions options)
        {
            List<ZSegment> zSegs = new List<ZSegment>();
            if (availableData != null && availableData.Count > 0)
            {
                // Enumerating a Stack reads top to bottom without popping, so the Z segments stay
                // in availableData. Every entry starting with Z is taken, wherever it sits.
                foreach (string data in availableData)
                {
                    if (data.StartsWith("Z", StringComparison.OrdinalIgnoreCase))
                    {
                        // Part 0 is the name, parts 1 to 20 go to Value1 to Value20, and anything
                        // after them goes to AdditionalData. Example: ZAB|a|b sets Value1 to a and
                        // Value2 to b and leaves AdditionalData unset.
                        var segments = data.Split(options.FieldSep);
                        ZSegment segment = new ZSegment();
                        segment.SegmentName = segments[0];
                        if (segments.Length > 1) segment.Value1 = segments[1];
                        if (segments.Length > 2) segment.Value2 = segments[2];
                        if (segments.Length > 3) segment.Value3 = segments[3];
                        if (segments.Length > 4) segment.Value4 = segments[4];
                        if (segments.Length > 5) segment.Value5 = segments[5];
                        if (segments.Length > 6) segment.Value6 = segments[6];
                        if (segments.Length > 7) segment.Value7 = segments[7];
                        if (segments.Length > 8) segment.Value8 = segments[8];
                        if (segments.Length > 9) segment.Value9 = segments[9];
                        if (segments.Length > 10) segment.Value10 = segments[10];
                        if (segments.Length > 11) segment.Value11 = segments[11];
                        if (segments.Length > 12) segment.Value12 = segments[12];
                        if (segments.Length > 13) segment.Value13 = segments[13];
                        if (segments.Length > 14) segment.Value14 = segments[14];
                        if (segments.Length > 15) segment.Value15 = segments[15];
                        if (segments.Length > 16) segment.Value16 = segments[16];
                        if (segments.Length > 17) segment.Value17 = segments[17];
                        if (segments.Length > 18) segment.Value18 = segments[18];
                        if (segments.Length > 19) segment.Value19 = segments[19];
                        if (segments.Length > 20) segment.Value20 = segments[20];
                        if (segments.Length > 21) { segment.AdditionalData = segments.Skip(21).ToArray(); }
                        zSegs.Add(segment);
                    }
                }
            }
            // Replaces any earlier Z segments; with no input the result is an empty array.
            zSegments = zSegs.ToArray();
        }
        [DataMember]
        public string[] ExtraSegments { get; set; }

        [DataMember]
        public string WholeMessageAsER7Text
        {
            get
            {
                return GetER7();
            }
            // Incoming text is discarded; the getter always rebuilds it from the current
            // properties.
            set
            {
                return;
            }
        }

        [DataMember]
        public HL7Message MessageType { get; set; }
        [DataMember]
        public HL7Version Version { get; set; }

        public abstract string[] GetSegmentListForVersion(HL7Version version);
        internal abstract Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options);
    }
}
