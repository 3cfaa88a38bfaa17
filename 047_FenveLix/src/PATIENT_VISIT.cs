/*
 * Defines six serializable segment groups for different message structures. Each pairs a PV1
 * member marked required with a PV2 member marked optional, and one of them also carries a
 * repeating PRT list. Each class builds a static map once from its own type through
 * AbstractGroup.SetupStaticPropertyMap, and hands it back through MAP_OF_SEGMENT_TO_REQUIRED for
 * IsRequired to use. During parsing, CanConsume looks at the next raw segment line and decides
 * whether this group should take it. ConsumeTextSegmentsForGroup then fills the members from the
 * shared stack in the fixed order PV1, PV2, PRT. GetER7 goes the other way, turning whichever
 * members are set back into carriage-return-separated text in that same order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;
namespace FenveLix
{
    /// <summary>
    /// Group for the OMN_O07 structure, with attributes only for versions v24 through v281. The
    /// method bodies are the same text in every class in this file, except PATIENT_VISIT_OMQ_O42,
    /// which adds PRT handling.
    /// </summary>
    [DataContract]
    public class PATIENT_VISIT_OMN_O07 : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance of this class. Each
        /// class here declares its own static field, so the maps of different groups are separate
        /// dictionaries.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked required in every listed version. The per-version number in HL7Field changes
        /// between versions (18 in v24, 9 in v25, 12 in v28), and the PropertyClassification pair
        /// repeats the v24 value. Stays null until ConsumeTextSegmentsForGroup or a caller assigns
        /// it.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True ,"PV1")]
        [PropertyClassification("18 PV1",18)]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// Marked not required in any listed version, so GetER7 allows it to be null and simply
        /// leaves it out of the text.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False ,"PV2")]
        [PropertyClassification("20 PV2",20)]
        public PV2 PV2 { get; set; }
        
        
        // Access to Dictionary of Name + IsRequired
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            // Returns the dictionary the static constructor already filled, so every IsRequired
            // lookup on any instance reads the same map without rebuilding it.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Every class in this file returns this same name, so it does not tell the structure
        /// variants apart; only the class type does.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        /// <summary>
        /// The runtime runs a static constructor once, before the first instance is created or a
        /// static member is used, so the map is ready before any MAP_OF_SEGMENT_TO_REQUIRED read.
        /// The dictionary must exist before the setup call, which is given both the instance to
        /// fill and the type to describe.
        /// </summary>
        static PATIENT_VISIT_OMN_O07()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractGroup.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMN_O07));
        } 
         /// <summary>
         /// The call order fixes the segment order this group expects: PV1 first, then PV2. A Stack
         /// hands back its top entry first, so the caller must leave the next unread segment on
         /// top.
         /// </summary>
         internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
             
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        /// <summary>
        /// Whichever check is decisive first settles the answer. A check is decisive when its
        /// segment is required for this version or the line actually starts with that segment's
        /// name. With PV1 required, 'PV2|...' returns false, because the PV1 branch returns isPV1
        /// before PV2 is ever looked at. PV2 is tested only when PV1 is not required and the line
        /// is not PV1.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive test of the first three characters only, so 'pv1|1' matches as well
            // as 'PV1|1'.
            bool isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            bool isPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || isPV2)
            {
                return isPV2;
            }
                // Reached only when neither segment is required for options.Version and the line
                // starts with neither name.
                return false;
        }
        
        
        /// <summary>
        /// Builds the text form by asking each set member for its own ER7 string, in the same order
        /// the parser fills them.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toRet = new List<string>();
            if (this.PV1 != null)
            {
                string val = this.PV1.GetER7(options);
                // Empty output is dropped, so no blank entry, and therefore no doubled separator,
                // reaches the join.
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            if (this.PV2 != null)
            {
                string val = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            // Separators go only between entries. PV1 text 'PV1|1' and PV2 text 'PV2|A' give
            // 'PV1|1\rPV2|A', and PV1 alone gives 'PV1|1' with no trailing '\r'. With nothing set,
            // the result is an empty string, not null.
            return string.Join("\r", toRet.ToArray());
        }
       
    }
}
namespace FenveLix
{

    /// <summary>
    /// Same members and method bodies as PATIENT_VISIT_OMN_O07. Only the per-version numbers from
    /// v27 on differ: 13 and 14 for PV1 here against 11 and 12 there, and 14 and 15 for PV2 against
    /// 12 and 13.
    /// </summary>
    [DataContract]
    public class PATIENT_VISIT_OMP_O09 : AbstractGroup
    {
        /// <summary>
        /// Built only from this class's own attributes, so changing an attribute here does not
        /// affect the other groups' maps.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True ,"PV1")]
        [PropertyClassification("18 PV1",18)]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False ,"PV2")]
        [PropertyClassification("20 PV2",20)]
        public PV2 PV2 { get; set; }
        
        
        // Access to Dictionary of Name + IsRequired
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            // Gives the base class this type's own map, so required checks follow
            // PATIENT_VISIT_OMP_O09's attributes rather than another group's.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        /// <summary>
        /// Runs once for this type, so SetupStaticPropertyMap is called on this dictionary only
        /// once through this code.
        /// </summary>
        static PATIENT_VISIT_OMP_O09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractGroup.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMP_O09));
        } 
         /// <summary>
         /// The stack object belongs to the caller, so any entries the helpers remove here are also
         /// gone for whatever parses after this group.
         /// </summary>
         internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
             
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        /// <summary>
        /// With 'PV1|1|O' the method returns true at the first test, whatever the version. With
        /// 'PV2|...' it returns true only when IsRequired reports PV1 as not required for
        /// options.Version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            bool isPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || isPV2)
            {
                return isPV2;
            }
                return false;
        }
        
        
        /// <summary>
        /// Output order is fixed by the code, PV1 then PV2, not by the order the segments appeared
        /// in the input.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toRet = new List<string>();
            if (this.PV1 != null)
            {
                string val = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            if (this.PV2 != null)
            {
                string val = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            return string.Join("\r", toRet.ToArray());
        }
       
    }
}
namespace FenveLix
{

    /// <summary>
    /// Carries attributes only for v28 and v281 and adds a repeating PRT member. PRT has the lowest
    /// per-version number of the three (8, against 13 and 14), yet it is consumed, tested and
    /// written last.
    /// </summary>
    [DataContract]
    public class PATIENT_VISIT_OMQ_O42 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True ,"PV1")]
        [PropertyClassification("13 PV1",13)]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False ,"PV2")]
        [PropertyClassification("14 PV2",14)]
        public PV2 PV2 { get; set; }
        
        /// <summary>
        /// An array, matching its HL7Repeat.True marking. It is filled by the array form of the pop
        /// helper and written element by element, in index order, by GetER7. Both null and a
        /// zero-length array produce no PRT text.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False ,"PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False ,"PRT")]
        [PropertyClassification("8 PRT",8)]
        public PRT[] PRT { get; set; }
        
        
        // Access to Dictionary of Name + IsRequired
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        static PATIENT_VISIT_OMQ_O42()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractGroup.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMQ_O42));
        } 
         /// <summary>
         /// PRT is taken after PV2 using the array helper, so this group expects any PRT lines to
         /// come right after the visit segments on the stack.
         /// </summary>
         internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
             
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// The same first-decisive-check rule, extended to three names. For 'PRT|...' the answer is
        /// true only when IsRequired reports neither PV1 nor PV2 as required for options.Version.
        /// With PV1 required, the answer for that line is false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            bool isPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || isPV2)
            {
                return isPV2;
            }
            // Reached only after both earlier checks fell through, meaning neither PV1 nor PV2 is
            // required and the line starts with neither name.
            bool isPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || isPRT)
            {
                return isPRT;
            }
                return false;
        }
        
        
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toRet = new List<string>();
            if (this.PV1 != null)
            {
                string val = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            if (this.PV2 != null)
            {
                string val = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            // Both a null array and an empty array skip the loop, so a group without participants
            // adds nothing here.
            if (this.PRT != null && this.PRT.Length != 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    // Each element adds its own entry. An element whose text is empty is dropped,
                    // just as an empty PV1 or PV2 would be.
                    string val = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        toRet.Add(val);
                    }
                }
            }
            // With PV1 text 'PV1|1' and two PRT texts 'PRT|a' and 'PRT|b', the result is
            // 'PV1|1\rPRT|a\rPRT|b'.
            return string.Join("\r", toRet.ToArray());
        }
       
    }
}
namespace FenveLix
{

    /// <summary>
    /// Attributes cover only v23 and v231. The PropertyClassification pairs carry the v23 numbers:
    /// 19 for PV1 and 21 for PV2.
    /// </summary>
    [DataContract]
    public class PATIENT_VISIT_OMS_O01 : AbstractGroup
    {
        /// <summary>
        /// This class's own map, filled once from its own attributes by the static constructor
        /// below.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// The number is 19 in v23 and 18 in v231, while required stays true in both. One class
        /// serves both versions, and the attribute records which number goes with which version.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True ,"PV1")]
        [PropertyClassification("19 PV1",19)]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False ,"PV2")]
        [PropertyClassification("21 PV2",21)]
        public PV2 PV2 { get; set; }
        
        
        // Access to Dictionary of Name + IsRequired
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        /// <summary>
        /// Creates and fills the map before any instance exists, so IsRequired never sees a null
        /// map from this class.
        /// </summary>
        static PATIENT_VISIT_OMS_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractGroup.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMS_O01));
        } 
         /// <summary>
         /// Passes options through to each helper, so the version it carries reaches the
         /// per-segment parsing and required checks.
         /// </summary>
         internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
             
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        /// <summary>
        /// Version affects only the IsRequired answers; the prefix tests ignore it and look at the
        /// line alone.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            bool isPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || isPV2)
            {
                return isPV2;
            }
                return false;
        }
        
        
        /// <summary>
        /// Passes options unchanged to each member's GetER7 and joins the non-empty results with
        /// '\r'.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toRet = new List<string>();
            if (this.PV1 != null)
            {
                string val = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            if (this.PV2 != null)
            {
                string val = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            return string.Join("\r", toRet.ToArray());
        }
       
    }
}
namespace FenveLix
{

    /// <summary>
    /// Attribute values are identical to those of PATIENT_VISIT_OMN_O07, member for member and
    /// version for version. Only the class, and with it its own static map, differs.
    /// </summary>
    [DataContract]
    public class PATIENT_VISIT_OMS_O05 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True ,"PV1")]
        [PropertyClassification("18 PV1",18)]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False ,"PV2")]
        [PropertyClassification("20 PV2",20)]
        public PV2 PV2 { get; set; }
        
        
        // Access to Dictionary of Name + IsRequired
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        /// <summary>
        /// Fills this class's separate map from typeof(PATIENT_VISIT_OMS_O05), so its required
        /// answers come from the attributes above.
        /// </summary>
        static PATIENT_VISIT_OMS_O05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractGroup.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_OMS_O05));
        } 
         /// <summary>
         /// PV1 is taken before PV2, so the caller's stack must present the PV1 line first.
         /// </summary>
         internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
             
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        /// <summary>
        /// A line that starts with neither name, such as 'ORC|...', returns false at the PV1 branch
        /// when PV1 is required, and at the final return otherwise.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            bool isPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || isPV2)
            {
                return isPV2;
            }
                return false;
        }
        
        
        /// <summary>
        /// Members that are null or render as empty text leave no trace in the result.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toRet = new List<string>();
            if (this.PV1 != null)
            {
                string val = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            if (this.PV2 != null)
            {
                string val = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            return string.Join("\r", toRet.ToArray());
        }
       
    }
}
namespace FenveLix
{

    /// <summary>
    /// Spans v23 through v26, with no attributes for v27 or later. From v25 on, the PV1 number
    /// drops to 8 and the PV2 number to 9.
    /// </summary>
    [DataContract]
    public class PATIENT_VISIT_ORM_O01 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Marked required in all six listed versions. The PropertyClassification pair repeats the
        /// v23 number 19.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True ,"PV1")]
        [PropertyClassification("19 PV1",19)]
        public PV1 PV1 { get; set; }
        
        [DataMember]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False ,"PV2")]
        [PropertyClassification("21 PV2",21)]
        public PV2 PV2 { get; set; }
        
        
        // Access to Dictionary of Name + IsRequired
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        /// <summary>
        /// Runs once for this type and fills the map from typeof(PATIENT_VISIT_ORM_O01), not from
        /// any sibling class.
        /// </summary>
        static PATIENT_VISIT_ORM_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractGroup.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_ORM_O01));
        } 
         /// <summary>
         /// The member assignments follow the same PV1-then-PV2 order that GetER7 writes back out.
         /// </summary>
         internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
             
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        /// <summary>
        /// Returns true for a PV1 line in any version. A PV2 line is accepted only when PV1 is not
        /// required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            bool isPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || isPV2)
            {
                return isPV2;
            }
                return false;
        }
        
        
        /// <summary>
        /// Writes PV1 and then PV2, skipping any member that is null or renders as empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toRet = new List<string>();
            if (this.PV1 != null)
            {
                string val = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            if (this.PV2 != null)
            {
                string val = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            return string.Join("\r", toRet.ToArray());
        }
       
    }
}
namespace FenveLix
{

    /// <summary>
    /// Covers every listed version from v23 to v281, with small per-version numbers from 4 to 7.
    /// The PropertyClassification values 4 and 6 match the v23 numbers.
    /// </summary>
    [DataContract]
    public class PATIENT_VISIT_PGL_PC6 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// The number goes from 4 in v23, v231 and v24 to 5 in v25 and v251, then 6 from v26 on.
        /// Required is true throughout.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True ,"PV1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True ,"PV1")]
        [PropertyClassification("4 PV1",4)]
        public PV1 PV1 { get; set; }
        
        /// <summary>
        /// The number is 6 up to v251 and 7 from v26 on. The member is marked not required
        /// throughout.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False ,"PV2")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False ,"PV2")]
        [PropertyClassification("6 PV2",6)]
        public PV2 PV2 { get; set; }
        
        
        // Access to Dictionary of Name + IsRequired
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        /// <summary>
        /// Builds the map once, before first use of PATIENT_VISIT_PGL_PC6, from this class's
        /// attributes.
        /// </summary>
        static PATIENT_VISIT_PGL_PC6()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractGroup.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PGL_PC6));
        } 
         /// <summary>
         /// Taking PV2 right after PV1 means this group only handles a PV2 that directly follows
         /// its PV1 on the stack.
         /// </summary>
         internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
             
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        /// <summary>
        /// A PV2 line starts this group only when PV1 is not required for options.Version; a PV1
        /// line always does.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            bool isPV2 = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || isPV2)
            {
                return isPV2;
            }
                return false;
        }
        
        
        /// <summary>
        /// Output follows the fixed PV1-then-PV2 order, independent of attribute numbers or input
        /// order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> toRet = new List<string>();
            if (this.PV1 != null)
            {
                string val = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            if (this.PV2 != null)
            {
                string val = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    toRet.Add(val);
                }
            }
            // With both members null, or both rendering as empty, this returns an empty string
            // rather than null.
            return string.Join("\r", toRet.ToArray());
        }
       
    }
}
