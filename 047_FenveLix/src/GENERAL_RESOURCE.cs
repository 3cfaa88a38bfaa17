using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
namespace FenveLix
{
    /// <summary>
    /// Group for the SIU_S21 message: one required AIG segment followed by any number of NTE
    /// segments. The property attributes drive both the required-map and parsing, so changing an
    /// attribute changes how text is read.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SIU_S21: AbstractGroup
    {
        #region Static Property Required Map
        /// <summary>
        /// Filled once per closed type by the static constructor. Every instance of this class
        /// shares it, so it must not be changed per message.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SIU_S21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Passing this class's own type makes the map reflect only the attributes declared
            // here. Copying this class without updating the typeof would silently use another
            // group's rules.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S21));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Required in v23. The PropertyClassification number matches the v23 position (43), so
        /// keep the two in step if the position changes.
        /// </summary>
        [DataMember]
        [PropertyClassification("43 AIG", 43)]
        [HL7Field(HL7Version.v23,  43, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        /// <summary>
        /// Repeating and optional, so parsing yields an array that may hold zero, one or many
        /// notes.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 NTE", 5)]
        [HL7Field(HL7Version.v23,  5, HL7Repeat.True,  HL7Required.False,  "NTE")]
        public NTE[] NTE
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The order of these calls must match the order the segments appear in the text. The
            // stack hands out the next unread segment on top, so AIG has to be popped before any
            // NTE.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // Checks run in segment order, and the first member that is required or present
            // decides. Because AIG is required, text starting with NTE returns false here and
            // never reaches the NTE check. A group therefore can only begin at an AIG line. The
            // match is case-insensitive, and a null availableData throws at StartsWith.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                // When AIG is required but the text starts with something else, this returns false
                // so the caller does not open this group on foreign data.
                return startsWithAIG;
            }
            // NTE is REQUIRED or present - if so, the data can be consumed only when it starts with NTE.
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Reached only when AIG is neither required nor present for the parser's version.
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            // Text that matches none of the members is left for another group to consume.
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Writes segments in the same order they are parsed, AIG then NTE, so re-parsing the
        /// output yields the same structure. For example, an AIG plus two notes gives
        /// "AIG...\rNTE...\rNTE...". The separator is placed only between segments, never after the
        /// last, and an empty group gives "".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                // Segments that render as empty are dropped so the output contains no blank lines
                // between separators.
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            // A null array and an empty array both write nothing.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segmentStrings.Add(segmentString);
                    }
                }
            }
            // A lone carriage return separates segments, which is the segment terminator the
            // parser splits on.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
    /// <summary>
    /// Group for the SIU_S22 message. It has the same layout and rules as the S21 variant: a
    /// required AIG followed by optional repeating NTE segments.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SIU_S22: AbstractGroup
    {
        #region Static Property Required Map
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SIU_S22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Building the map from this type's attributes keeps it in line with the HL7Field
            // declarations below.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S22));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Only v23 is declared here, so required-checks for other versions depend on how the base
        /// treats a version missing from the map.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("43 AIG", 43)]
        [HL7Field(HL7Version.v23,  43, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("5 NTE", 5)]
        [HL7Field(HL7Version.v23,  5, HL7Repeat.True,  HL7Required.False,  "NTE")]
        public NTE[] NTE
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Pop AIG before NTE, matching the order of segments in the text.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // The first member that is required or present decides the result, and because AIG is
            // required, the group can only start at an AIG line.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                return startsWithAIG;
            }
            // NTE is REQUIRED or present - if so, the data can be consumed only when it starts with NTE.
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Reached only if AIG is not required for the version and the text does not start with
            // AIG.
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Output order mirrors the parse order so the text round-trips. Empty segments are omitted
        /// and no trailing separator is written.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segmentStrings.Add(segmentString);
                    }
                }
            }
            // Joining with "\r" places separators only between segments. For example, three
            // segments give two separators.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
    /// <summary>
    /// Group for the SIU_S23 message. It has the same required AIG and optional repeating NTE
    /// structure as the other SIU variants.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SIU_S23: AbstractGroup
    {
        #region Static Property Required Map
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SIU_S23()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // The typeof must be this class, or the shared map will describe another group.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S23));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Declared for v23 only, at position 43, which matches the classification number.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("43 AIG", 43)]
        [HL7Field(HL7Version.v23,  43, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("5 NTE", 5)]
        [HL7Field(HL7Version.v23,  5, HL7Repeat.True,  HL7Required.False,  "NTE")]
        public NTE[] NTE
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The pop order follows the order of segments in the text. Swapping these lines would
            // try to read a note where the resource segment is expected.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // Check order matters: since AIG is required, any text not starting with AIG is
            // rejected here before NTE is looked at.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                return startsWithAIG;
            }
            // NTE is REQUIRED or present - if so, the data can be consumed only when it starts with NTE.
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Writes AIG and then each note, skipping empty renderings. A group with nothing set
        /// returns "".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segmentStrings.Add(segmentString);
                    }
                }
            }
            // The segments are joined with single carriage returns and no trailing one.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
    /// <summary>
    /// Group for the SIU_S24 message, with the same AIG and NTE layout as the other SIU variants.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SIU_S24: AbstractGroup
    {
        #region Static Property Required Map
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SIU_S24()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Builds this class's own required-map from its attributes, once per type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S24));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Required in v23 at position 43. Positions here are kept separate from those of the other
        /// message variants even though the values coincide.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("43 AIG", 43)]
        [HL7Field(HL7Version.v23,  43, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("5 NTE", 5)]
        [HL7Field(HL7Version.v23,  5, HL7Repeat.True,  HL7Required.False,  "NTE")]
        public NTE[] NTE
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // AIG must be popped first because it precedes any notes in the segment stream.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // The first member that is required or present settles the answer. Because AIG is
            // required, only text starting with AIG is accepted.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                return startsWithAIG;
            }
            // NTE is REQUIRED or present - if so, the data can be consumed only when it starts with NTE.
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Serialises in parse order, dropping empty segments so no blank lines appear.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segmentStrings.Add(segmentString);
                    }
                }
            }
            // The separator goes between segments only. A single AIG gives its text with no "\r"
            // at all.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
    /// <summary>
    /// Group for the SIU_S26 message, with the same AIG and NTE layout as the other SIU variants.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SIU_S26: AbstractGroup
    {
        #region Static Property Required Map
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SIU_S26()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // The map is keyed to this exact type. Each variant fills its own map.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SIU_S26));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Declared for v23 only. The classification number 43 mirrors the v23 position.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("43 AIG", 43)]
        [HL7Field(HL7Version.v23,  43, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("5 NTE", 5)]
        [HL7Field(HL7Version.v23,  5, HL7Repeat.True,  HL7Required.False,  "NTE")]
        public NTE[] NTE
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Order of pops equals order of segments in the text, AIG and then the notes.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // Since AIG is required, text beginning with NTE returns false from this branch and
            // the NTE check is not reached.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                return startsWithAIG;
            }
            // NTE is REQUIRED or present - if so, the data can be consumed only when it starts with NTE.
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Output follows the parse order. Notes that render empty are skipped individually, so the
        /// remaining notes keep their relative order.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segmentStrings.Add(segmentString);
                    }
                }
            }
            // Joined with "\r" between segments only. An empty group returns "".
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
    /// <summary>
    /// Group for the SQM_S25 message: a required AIG followed by at most one optional APR. There is
    /// no NTE member here, unlike the SIU and SQR variants.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SQM_S25: AbstractGroup
    {
        #region Static Property Required Map
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SQM_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Reads the HL7Field attributes of this type, including the per-version entries below,
            // into the shared map.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SQM_S25));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Required in every declared version, but its position changes by version, for example 26
        /// in v23–v24, 16 in v25 and v26, and 15 in v251. The classification number follows the v23
        /// value.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("26 AIG", 26)]
        [HL7Field(HL7Version.v23,  26, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v231,  26, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v24,  26, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v25,  16, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v251,  15, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v26,  16, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        /// <summary>
        /// Optional and not repeating, so at most one APR is read and the property stays a single
        /// object.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 APR", 9)]
        [HL7Field(HL7Version.v23,  9, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v231,  9, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v24,  9, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v25,  6, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v251,  6, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v26,  6, HL7Repeat.False,  HL7Required.False,  "APR")]
        public APR APR
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // AIG is popped first and APR second. APR is not repeating, so this uses the
            // single-segment helper rather than the array helper.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // AIG is required in all declared versions, so in those versions the group is accepted
            // only when the text starts with AIG, and the APR branch decides only for a version
            // where AIG is not required.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                return startsWithAIG;
            }
            // APR is REQUIRED or present - if so, the data can be consumed only when it starts with APR.
            bool startsWithAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("APR", options.Version) || startsWithAPR)
            {
                return startsWithAPR;
            }
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Writes AIG and then APR, the same order as parsing. A missing or empty APR simply leaves
        /// AIG alone with no separator.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.APR != null)
            {
                var segmentString = this.APR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            // With both segments present, the result has exactly one "\r" between them.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
    /// <summary>
    /// Group for the SQR_S25 message: a required AIG followed by optional repeating NTE segments,
    /// declared for v23 through v26.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SQR_S25: AbstractGroup
    {
        #region Static Property Required Map
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SQR_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // The map is built from this type's own per-version attributes, once per type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SQR_S25));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Required in all declared versions. The position shifts by version (41 in v23–v24, 23 in
        /// v25 and v26, 22 in v251), and the classification uses the v23 value.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("41 AIG", 41)]
        [HL7Field(HL7Version.v23,  41, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v231,  41, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v24,  41, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v25,  23, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v251,  22, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v26,  23, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        /// <summary>
        /// Repeating and optional in every declared version, with the position moving from 12 to 8
        /// from v25 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 NTE", 12)]
        [HL7Field(HL7Version.v23,  12, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v231,  12, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v24,  12, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v25,  8, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v251,  8, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v26,  8, HL7Repeat.True,  HL7Required.False,  "NTE")]
        public NTE[] NTE
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // AIG precedes the notes in the text, so it has to be popped first.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // Check order follows segment order. The required AIG means only text starting with
            // AIG is accepted in the declared versions.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                return startsWithAIG;
            }
            // NTE is REQUIRED or present - if so, the data can be consumed only when it starts with NTE.
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Serialises AIG and then every non-empty note, mirroring the parse order.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segmentStrings.Add(segmentString);
                    }
                }
            }
            // The segments are joined by single carriage returns with none at the end.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
    /// <summary>
    /// Group for the SRM_S01 message: a required AIG, an optional single APR and optional repeating
    /// NTE segments. It is declared for v23 through v281, the widest range in this file.
    /// </summary>
    [DataContract]
    public class GENERAL_RESOURCE_SRM_S01: AbstractGroup
    {
        #region Static Property Required Map
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
        static GENERAL_RESOURCE_SRM_S01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Fills the map from the attributes on this type, covering all nine declared versions.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GENERAL_RESOURCE_SRM_S01));
        }
        #endregion

        #region Manual Properties
        /// <summary>
        /// Required in every declared version. Its position differs by version (49, then 22, 20,
        /// 22, 20, 23, 23), and the classification number follows v23.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("49 AIG", 49)]
        [HL7Field(HL7Version.v23,  49, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v231,  49, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v24,  49, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v25,  22, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v251,  20, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v26,  22, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v27,  20, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v28,  23, HL7Repeat.False,  HL7Required.True,  "AIG")]
        [HL7Field(HL7Version.v281,  23, HL7Repeat.False,  HL7Required.True,  "AIG")]
        public AIG AIG
        { get; set; }

        /// <summary>
        /// Optional and single, read between AIG and the notes.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 APR", 4)]
        [HL7Field(HL7Version.v23,  4, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v231,  4, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v24,  4, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v25,  3, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v251,  3, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v26,  3, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v27,  3, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v28,  3, HL7Repeat.False,  HL7Required.False,  "APR")]
        [HL7Field(HL7Version.v281,  3, HL7Repeat.False,  HL7Required.False,  "APR")]
        public APR APR
        { get; set; }

        /// <summary>
        /// Optional and repeating, and it comes after APR in every declared version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 NTE", 8)]
        [HL7Field(HL7Version.v23,  8, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v231,  8, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v24,  8, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v25,  4, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v251,  4, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v26,  4, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v27,  4, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v28,  4, HL7Repeat.True,  HL7Required.False,  "NTE")]
        [HL7Field(HL7Version.v281,  4, HL7Repeat.True,  HL7Required.False,  "NTE")]
        public NTE[] NTE
        { get; set; }
        #endregion

        #region AbstractGroup Implementation
        /// <summary>
        /// This method uses the Attributes applied to its properties to decide how to consume/parse the data according to the HL7 Message Type
        /// specifications.  That involves reading from the stack and determining if the next segment on the stack either is required or matches its
        /// 3-letter code by name and just calling 'ConsumeThisAndSubordinates' if so.  The stack is a list that has been reversed, so that data is
        /// consumed from the end as an approximation of queue functionality. 
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The three pops must stay in this order, AIG, APR, NTE, which is the order of
            // segments in the text. If APR is absent, the notes that follow are still read by the
            // next call.
            this.AIG = PopSegmentParseAndCheckRequired<AIG>(availableData, options, "AIG");
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// This method simply decides if the data given in the 'availableData' parameter can be consumed using the Attributes applied to this class
        /// and its children.  
        /// </summary>
        /// <param name="availableData"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // AIG is REQUIRED or present - if so, the data can be consumed only when it starts with AIG.
            bool startsWithAIG = availableData.StartsWith("AIG", StringComparison.OrdinalIgnoreCase);
            // The first member that is required or present decides. With AIG required in every
            // declared version, text starting with APR or NTE is rejected here, so the later
            // branches matter only for a version where AIG is not required.
            if (IsRequired("AIG", options.Version) || startsWithAIG)
            {
                return startsWithAIG;
            }
            // APR is REQUIRED or present - if so, the data can be consumed only when it starts with APR.
            bool startsWithAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            // Reached only when AIG neither is required nor leads the text.
            if (IsRequired("APR", options.Version) || startsWithAPR)
            {
                return startsWithAPR;
            }
            // NTE is REQUIRED or present - if so, the data can be consumed only when it starts with NTE.
            bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // The last chance to accept the text. If nothing matches, the method falls through to
            // false.
            if (IsRequired("NTE", options.Version) || startsWithNTE)
            {
                return startsWithNTE;
            }
            return false;
        }

        /// <summary>
        /// This property is the static Version of the MAP_OF_SEGMENT_TO_REQUIRED overridden Property.  
        /// This property defines the Map of the Segments(or Groups) that are direct properties of this class to whether or not they are Required.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// This property is simply defining what the type name is for HL7 purposes - this does not have to be equal to the class type name itself.  This value
        /// can be used in an MSH Segment to define what class is instantiated to consume and parse the data.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME => "GENERAL_RESOURCE";
        #endregion


        /// <summary>
        /// Writes AIG, APR and the notes in parse order so output can be re-read into the same
        /// structure. Absent or empty segments are skipped without leaving blank lines.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.AIG != null)
            {
                var segmentString = this.AIG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.APR != null)
            {
                var segmentString = this.APR.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segmentStrings.Add(segmentString);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segmentStrings.Add(segmentString);
                    }
                }
            }
            // For example, an AIG, an APR and two notes give four segments joined by three
            // carriage returns, with no trailing one.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
}
