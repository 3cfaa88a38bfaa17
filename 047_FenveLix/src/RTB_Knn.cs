/*
 * Models one RTB message with trigger event Knn as a set of segment properties. Each property's
 * position, repetition and required flag are declared per HL7 version through attributes. Parsing
 * runs through ConsumeTextSegments, which pops segment text from a stack in a fixed,
 * version-specific order, assigns each result to its property and hands anything left over to the
 * Z-segment reader. GetER7 walks the same properties in one fixed order and joins the text of each
 * non-null segment with carriage returns. The required-segment map is built once for the type in
 * the static constructor and shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RTB_Knn : AbstractMessage
    {
        /// <summary>
        /// It starts empty and is filled once by the static constructor; every instance returns
        /// this same dictionary from MAP_OF_SEGMENT_TO_REQUIRED, so a change made through one
        /// message is seen by all of them.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// The message type is stamped only when the base constructor has left MSH non-null; when
        /// MSH is null nothing is set. A message built by hand therefore carries code RTB and
        /// trigger Knn in MSH without the caller setting them.
        /// </summary>
        public RTB_Knn() : base()
        {
            if(this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "RTB", TriggerEvent = "Knn" };
            }
        }

        /// <summary>
        /// Each HL7Field attribute binds this property to one version with its ordinal, repeat flag
        /// and required flag. MSA moves from ordinal 2 in v24 to 3 in v25 and v251 and to 4 from
        /// v27, in step with SFT taking ordinal 2 from v25 and UAC ordinal 3 from v27.
        /// </summary>
        [DataMember]
        [PropertyClassification( "MSA", 2)]
		[HL7Field( HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field( HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA
        {
            get;
            set;
        }

        /// <summary>
        /// ERR is marked not required in every listed version; when it is null GetER7 writes
        /// nothing for it.
        /// </summary>
        [DataMember]
        [PropertyClassification( "ERR", 4)]
		[HL7Field( HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field( HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "QAK", 6)]
		[HL7Field( HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field( HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field( HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field( HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field( HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field( HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "QPD", 7)]
		[HL7Field( HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field( HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field( HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field( HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field( HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field( HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification( "DSC", 9)]
		[HL7Field( HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field( HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field( HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field( HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field( HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field( HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC
        {
            get;
            set;
        }

        /// <summary>
        /// SFT is the only repeating property here and has no v24 attribute. It is read with the
        /// array form of the pop call and written element by element.
        /// </summary>
        [DataMember]
        [PropertyClassification( "SFT", 2)]
		[HL7Field( HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field( HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT
        {
            get;
            set;
        }

        /// <summary>
        /// Hxx is declared required for v25, v27, v28 and v281 but not for v251.
        /// </summary>
        [DataMember]
        [PropertyClassification( "Hxx", 7)]
		[HL7Field( HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field( HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "Hxx")]
		[HL7Field( HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "Hxx")]
        [HL7Field( HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "Hxx")]
        [HL7Field( HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field( HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "Hxx")]
        [HL7Field( HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "Hxx")]
        public WelriFen.DataTypes.Hxx Hxx
        {
            get;
            set;
        }

        /// <summary>
        /// UAC has attributes only from v27 onward, and only the v27, v28 and v281 branches of
        /// ConsumeTextSegments read it.
        /// </summary>
        [DataMember]
        [PropertyClassification( "UAC", 3)]
        [HL7Field( HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field( HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field( HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC
        {
            get;
            set;
        }

        /// <summary>
        /// Each version branch pops segments from the top of availableData in the order written, so
        /// reordering these calls changes which text each property receives. Versions are compared
        /// by exact equality: a version not listed matches no branch, no property is set, and the
        /// whole stack goes on to the Z-segment check. For example, with v24 SFT, UAC and Hxx are
        /// never asked for and keep whatever values they already had.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if(HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
        
            // From v25 onward the reading order puts SFT first and Hxx after DSC. For Hxx this
            // does not follow the ordinals in the attributes (7 or 8), so that part of the text
            // must appear in this order to be picked up.
            if(HL7Version.v25 == options.Version)
            {
                // SFT uses the array form, so several consecutive SFT entries can be collected
                // into one property. GetER7 skips SFT when it is null or empty, so either result
                // writes nothing.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
            }
        
            if(HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
            }
        
            // v27 and later add UAC, read right after SFT.
            if(HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
            }
        
            if(HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
            }
        
            if(HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                Hxx = this.PopSegmentParseAndCheckRequired<WelriFen.DataTypes.Hxx>(availableData, options, "Hxx");
            }
        
            // The null check lets a null stack pass straight through to the return. Only a
            // non-empty stack is offered to the Z-segment reader, and only after all standard
            // segments for the version have been taken.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack instance is returned, holding whatever is left after the version
            // branch and the Z-segment reader.
            return availableData;
        }

        /// <summary>
        /// Exposes the class-level map to the base type, so every instance reports the same
        /// required-segment data built in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns the segment names expected for a version. An unknown version returns an empty
        /// array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Versions share lists: v25 and v251 return the same eight names, and v27, v28 and
            // v281 the same nine. The names appear in a different order from the reading order in
            // ConsumeTextSegments, with SFT, Hxx and UAC at the end, so this array does not give
            // the parse order. For example, v24 gives six names, including MSH, which
            // ConsumeTextSegments does not read itself.
            if (HL7Version.v24 == version)
            {
                return new string[]{
                    "MSH", "MSA", "ERR", "QAK", "QPD", "DSC"
                };
            }
            if(HL7Version.v25 == version)
            {
                return new string[]{
                    "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "Hxx"
                };
            }
            if(HL7Version.v251 == version)
            {
                return new string[]{
                    "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "Hxx"
                };
            }
            if(HL7Version.v27 == version)
            {
                return new string[]{
                    "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "Hxx", "UAC"
                };
            }
            if(HL7Version.v28 == version)
            {
                return new string[]{
                    "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "Hxx", "UAC"
                };
            }
            if(HL7Version.v281 == version)
            {
                return new string[]{
                    "MSH", "MSA", "ERR", "QAK", "QPD", "DSC", "SFT", "Hxx", "UAC"
                };
            }

            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "RTB_Knn"; } }

        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is used. The map is therefore filled before any MAP_OF_SEGMENT_TO_REQUIRED call
        /// can return it.
        /// </summary>
        static RTB_Knn()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RTB_Knn));
        }

        /// <summary>
        /// Builds the text in one fixed order: MSH, SFT, UAC, MSA, ERR, QAK, QPD, DSC, Hxx, then Z
        /// segments. options.Version plays no part in choosing segments; any non-null property is
        /// written, so a UAC set on a message rendered as v24 is still included.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> m = new List<string>();
            if (this.MSH != null) {
                m.Add(this.MSH.GetER7(options));
            }

            // Each SFT element becomes its own entry, so three SFT segments give three lines
            // between MSH and the next segment.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (int x = 0; x < this.SFT.Length; x++) {
                    m.Add(this.SFT[x].GetER7(options));
                }
            }

            if (this.UAC != null) {
                m.Add(this.UAC.GetER7(options));
            }

            if (this.MSA != null) {
                m.Add(this.MSA.GetER7(options));
            }

            if (this.ERR != null) {
                m.Add(this.ERR.GetER7(options));
            }

            if (this.QAK != null) {
                m.Add(this.QAK.GetER7(options));
            }

            if (this.QPD != null) {
                m.Add(this.QPD.GetER7(options));
            }

            if (this.DSC != null) {
                m.Add(this.DSC.GetER7(options));
            }

            // Hxx comes after DSC here, at the point where ConsumeTextSegments reads it.
            if (Hxx != null) {
                m.Add(Hxx.GetER7(options));
            }


            
            // Z segments are appended after all standard segments, matching the parser, which
            // offers them only what is left once the standard segments are taken.
            m.AddRange(GetZSegmentsER7(options));

            // string.Join puts "\r" only between entries. MSH, MSA and QAK alone give three
            // segments separated by two carriage returns, with none at the end; an empty list
            // gives an empty string.
            return string.Join("\r", m.ToArray());
        }
    }
}
