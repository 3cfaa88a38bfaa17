/*
 * Defines six group classes for the scheduling messages named in the regions (SRR_S01 to S03 and
 * SRM_S07 to S11). Each class holds one AIS segment and an array of NTE segments, and the SRM
 * groups also hold one APR segment. Parsing has two steps. CanConsume looks at one line of segment
 * text and decides whether the group may begin there. ConsumeTextSegmentsForGroup then fills the
 * properties from the stack of segment strings passed in, in declaration order. GetER7 goes the
 * other way, rendering each present segment in that same order and joining them with carriage
 * returns. Each class keeps its own static segment-to-required map. Its static constructor fills
 * that map through SetupStaticPropertyMap, and the map reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;


namespace FenveLix
{
    //From message YAPP





    #region   YAPPDEFINITIONS  Service

        #region  Service-SRR_S01 




        //Group

        [DataContract]
        public class SERVICE_SRR_S01 : AbstractGroup
        {
            /// <summary>
            /// AIS is the group's single leading segment and is marked required in every listed
            /// version. Its position in the HL7Field attributes depends on the version: 33 for v23
            /// to v24, 18 for v25 and v26, and 17 for v251 and v27 onward. The classification stays
            /// at 18. PropertyClassification here and PropertyClassificationAttribute on NTE name
            /// the same attribute, because C# lets the Attribute suffix be dropped.
            /// </summary>
            [DataMember]
            [PropertyClassification("18 " + HL7Constants.AIS, 18)]
            [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            /// <summary>
            /// NTE repeats and is optional in every version, so it is an array that may stay null
            /// or empty after parsing. v23 to v24 place it at 10 and later versions place it at 7.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("10 " + HL7Constants.NTE, 10)]
            [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// Fills the group from the stack of segment strings, AIS first and then NTE. Both
            /// calls receive the same stack, so the order of these two lines decides which segment
            /// type is read first. Keep it matching the order GetER7 writes.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                // Single-segment form of the helper. Its result is assigned straight to AIS and
                // replaces any value the instance already held.
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                // Array form of the helper, used for the repeating NTE. The returned array
                // overwrites NTE as a whole.
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// Checks the group's segments in declaration order against the start of the given
            /// text. The first segment that is either present or required for options.Version
            /// decides the answer, and later segments are not looked at.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                // The prefix test ignores case, so a line starting "ais|" matches just as "AIS|"
                // does.
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                // A required AIS ends the scan whether or not it matched. With AIS required, the
                // text "NTE|1" returns false here and the NTE test is never reached. The scan
                // moves on only when AIS is optional and the text does not start with it.
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                // Reached only when AIS is optional and unmatched. In that case "NTE|1" returns
                // true, so the group can start on a note line.
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                // Reached only when NTE neither matched nor is required, so none of the group's
                // segments opened the text.
                return false;
            }

            /// <summary>
            /// Returns this class's own static dictionary. Base code that reads
            /// MAP_OF_SEGMENT_TO_REQUIRED therefore gets the entries set up for SERVICE_SRR_S01 and
            /// not those of another group.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    // All six groups in this file return the same name, so this value cannot tell
                    // them apart.
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRR_S01

            static SERVICE_SRR_S01()
            {
                // Runs once, before the first use of SERVICE_SRR_S01. The static field initializer
                // has already created the empty dictionary by then, and SetupStaticPropertyMap
                // fills it for this type. Every instance then shares that one map.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRR_S01));
            }


            /// <summary>
            /// Rebuilds the group's text in the same order ConsumeTextSegmentsForGroup reads it:
            /// AIS, then every NTE in array order.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                // Only non-empty segment strings are collected. A segment that renders as empty
                // therefore leaves no blank line between carriage returns.
                List<string> outputAggregator = new List<String>();
                // A null AIS is skipped, not rendered, even though the attributes mark it
                // required.
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                // A null array and a zero-length array both skip the loop and add nothing.
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        // GetER7 is called on each element directly, so no element of the array
                        // may be null.
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                // Joins the parts with carriage returns and adds none at the end. For example, AIS
                // rendering "AIS|1" with notes rendering "NTE|1" and "" gives "AIS|1\rNTE|1". When
                // nothing is collected the result is the empty string.
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRR_S01

        #region  Service-SRR_S02 




        //Group

        [DataContract]
        public class SERVICE_SRR_S02 : AbstractGroup
        {
            /// <summary>
            /// Here AIS is declared only for v23, at position 33 with classification 33, and it is
            /// required there.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("33 " + HL7Constants.AIS, 33)]
            [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            /// <summary>
            /// NTE is optional and repeating, declared only for v23 at position 10.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("10 " + HL7Constants.NTE, 10)]
            [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// Reads AIS and then NTE from the stack passed in. The order must match the one GetER7
            /// writes, because both calls share that stack.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// Same scan as in SERVICE_SRR_S01: the first segment that is required for
            /// options.Version or matches the start of the text, ignoring case, decides the result.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                // If AIS counts as required, any text not starting with AIS returns false here.
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                // Only reached when AIS is optional for the version and absent from the start of
                // the text.
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                // No segment matched and NTE is not required, so the group cannot begin at this
                // text.
                return false;
            }

            /// <summary>
            /// Returns the dictionary owned by SERVICE_SRR_S02. Each group class declares its own
            /// static field, so these maps are separate objects.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRR_S02

            static SERVICE_SRR_S02()
            {
                // Fills this class's map once, before its first use. Every SERVICE_SRR_S02
                // instance reads that same dictionary afterwards.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRR_S02));
            }


            /// <summary>
            /// Writes AIS and then each NTE. Null segments and empty renderings are skipped.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                List<string> outputAggregator = new List<String>();
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                // A missing or empty NTE array adds nothing.
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        // Each NTE element must be non-null, since it is called without a check.
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                // Returns the empty string when no segment rendered text.
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRR_S02

        #region  Service-SRR_S03 




        //Group

        [DataContract]
        public class SERVICE_SRR_S03 : AbstractGroup
        {
            /// <summary>
            /// Declared exactly as in SERVICE_SRR_S02: a required AIS only for v23, at position 33.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("33 " + HL7Constants.AIS, 33)]
            [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            /// <summary>
            /// Optional repeating NTE at position 10 for v23.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("10 " + HL7Constants.NTE, 10)]
            [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// Parse order is AIS then NTE, mirroring the output order in GetER7.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// Stops at the first segment that is required for the version or present at the start
            /// of the text. A required AIS that is missing gives false without testing NTE.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                // Checked only when AIS is optional and did not match, for example for the text
                // "NTE|x".
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                return false;
            }

            /// <summary>
            /// Supplies this class's own static map to the base class.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRR_S03

            static SERVICE_SRR_S03()
            {
                // SetupStaticPropertyMap receives this class's type, so the map it fills belongs
                // only to SERVICE_SRR_S03.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRR_S03));
            }


            /// <summary>
            /// Renders AIS, then every NTE, keeping only non-empty results.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                List<string> outputAggregator = new List<String>();
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                // The parts are separated by carriage returns, with no trailing separator.
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRR_S03

    #endregion   //YAPPDEFINITIONS Service


    #region   YAPPDEFINITIONS  Service

        #region  Service-SRM_S07 




        //Group

        [DataContract]
        public class SERVICE_SRM_S07 : AbstractGroup
        {
            /// <summary>
            /// The SRM groups add an optional APR segment between AIS and NTE. AIS stays required
            /// and sits at position 36 for v23.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("36 " + HL7Constants.AIS, 36)]
            [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }
            /// <summary>
            /// APR is a single, non-repeating, optional segment at position 4, so it may remain
            /// null after parsing.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("4 " + HL7Constants.APR, 4)]
            [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, HL7Constants.APR)]
            public APR APR { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            /// <summary>
            /// NTE repeats and is optional, at position 8 for v23.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("8 " + HL7Constants.NTE, 8)]
            [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// Three reads on the same stack, in the order AIS, APR, NTE. Moving the APR line after
            /// the NTE line would change which segment type is read first.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                // Uses the single-segment helper like AIS, but APR is not marked required in v23.
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, HL7Constants.APR);
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// Three-step version of the scan. With AIS optional, "APR|x" fails the AIS test,
            /// passes the APR test and returns true. "NTE|x" also fails the APR test and is decided
            /// at the NTE test, provided APR is optional too. With AIS required, any text not
            /// starting with AIS returns false at the first step.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.APR, StringComparison.OrdinalIgnoreCase);
                // A required APR would end the scan here, so NTE text could then never open the
                // group.
                if (IsRequired(HL7Constants.APR, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                // Reached only when none of the three segments matched and none is required.
                return false;
            }

            /// <summary>
            /// Returns the dictionary that the static constructor of SERVICE_SRM_S07 filled.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRM_S07

            static SERVICE_SRM_S07()
            {
                // Runs once before the class is first used. It fills the map that
                // MAP_OF_SEGMENT_TO_REQUIRED returns.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRM_S07));
            }


            /// <summary>
            /// Output order is AIS, APR, NTE, matching the parse order in
            /// ConsumeTextSegmentsForGroup.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                List<string> outputAggregator = new List<String>();
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                // APR is optional, so a null value is simply left out of the output.
                if (this.APR != null)
                {
                    String torAPR = this.APR.GetER7(options);
                    if (!String.IsNullOrEmpty(torAPR))
                    {
                        outputAggregator.Add(torAPR);
                    }
                }
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        // Each NTE element must be non-null, because GetER7 is called on it
                        // unchecked.
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                // Carriage-return join of the collected parts. For example, "AIS|1", "APR|2" and
                // one note "NTE|3" give "AIS|1\rAPR|2\rNTE|3".
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRM_S07

        #region  Service-SRM_S08 




        //Group

        [DataContract]
        public class SERVICE_SRM_S08 : AbstractGroup
        {
            /// <summary>
            /// Same layout as SERVICE_SRM_S07: a required AIS at position 36, an optional APR at 4
            /// and a repeating NTE at 8, all for v23.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("36 " + HL7Constants.AIS, 36)]
            [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }
            [DataMember]
            [PropertyClassificationAttribute("4 " + HL7Constants.APR, 4)]
            [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, HL7Constants.APR)]
            public APR APR { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            [DataMember]
            [PropertyClassificationAttribute("8 " + HL7Constants.NTE, 8)]
            [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// Fills AIS, APR and NTE in that order from the shared stack, the same order GetER7
            /// writes.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, HL7Constants.APR);
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// Returns as soon as a segment is present or required. An optional, unmatched segment
            /// passes the decision on to the next one.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                // Reached only when AIS is optional and absent. A line starting with "APR", in any
                // case, then returns true.
                canConsume = availableData.StartsWith(HL7Constants.APR, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.APR, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                // No segment matched and none was required, so the group does not start here.
                return false;
            }

            /// <summary>
            /// Hands the base class the static map belonging to SERVICE_SRM_S08.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRM_S08

            static SERVICE_SRM_S08()
            {
                // The empty dictionary created by the field initializer is filled here, once, for
                // this type.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRM_S08));
            }


            /// <summary>
            /// Renders AIS, APR and each NTE in turn. Null segments and empty renderings are
            /// skipped, so the output never holds blank segments.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                List<string> outputAggregator = new List<String>();
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                if (this.APR != null)
                {
                    String torAPR = this.APR.GetER7(options);
                    if (!String.IsNullOrEmpty(torAPR))
                    {
                        outputAggregator.Add(torAPR);
                    }
                }
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                // The result is empty when all three parts are absent or render as empty.
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRM_S08

        #region  Service-SRM_S09 




        //Group

        [DataContract]
        public class SERVICE_SRM_S09 : AbstractGroup
        {
            /// <summary>
            /// Declared like the other SRM groups: a required AIS at 36, an optional APR at 4 and a
            /// repeating NTE at 8, for v23.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("36 " + HL7Constants.AIS, 36)]
            [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }
            [DataMember]
            [PropertyClassificationAttribute("4 " + HL7Constants.APR, 4)]
            [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, HL7Constants.APR)]
            public APR APR { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            [DataMember]
            [PropertyClassificationAttribute("8 " + HL7Constants.NTE, 8)]
            [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// Read order AIS, APR, NTE. All three calls share the stack passed in, so this order
            /// must match the order the segments are read in.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, HL7Constants.APR);
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// The first segment that is present or required for options.Version decides. For
            /// example, with AIS and APR optional, "NTE|x" reaches the last test and returns true.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.APR, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.APR, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                return false;
            }

            /// <summary>
            /// Returns the dictionary owned by SERVICE_SRM_S09, separate from those of the other
            /// groups.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRM_S09

            static SERVICE_SRM_S09()
            {
                // Fills this class's map once, before any SERVICE_SRM_S09 member is first used.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRM_S09));
            }


            /// <summary>
            /// Writes the parts in parse order and joins them with carriage returns, leaving out
            /// null and empty ones.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                List<string> outputAggregator = new List<String>();
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                if (this.APR != null)
                {
                    String torAPR = this.APR.GetER7(options);
                    if (!String.IsNullOrEmpty(torAPR))
                    {
                        outputAggregator.Add(torAPR);
                    }
                }
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        // A null element in NTE is not checked for, so the array must hold only
                        // non-null notes.
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRM_S09

        #region  Service-SRM_S10 




        //Group

        [DataContract]
        public class SERVICE_SRM_S10 : AbstractGroup
        {
            /// <summary>
            /// Same segment set as SERVICE_SRM_S07: AIS required at 36, with APR and NTE optional.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("36 " + HL7Constants.AIS, 36)]
            [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }
            [DataMember]
            [PropertyClassificationAttribute("4 " + HL7Constants.APR, 4)]
            [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, HL7Constants.APR)]
            public APR APR { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            [DataMember]
            [PropertyClassificationAttribute("8 " + HL7Constants.NTE, 8)]
            [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// Three reads in the order AIS, APR, NTE from the same stack.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, HL7Constants.APR);
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// With AIS required, text not starting with AIS returns false at the first step.
            /// Otherwise APR and then NTE are tried.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.APR, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.APR, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                // Reached only if all three segments are optional for the version and none of them
                // matched.
                return false;
            }

            /// <summary>
            /// Exposes the static map of SERVICE_SRM_S10 to the base class.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRM_S10

            static SERVICE_SRM_S10()
            {
                // Fills this type's map once, and all instances of the class share it.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRM_S10));
            }


            /// <summary>
            /// Output order AIS, APR, NTE. A null APR or NTE array simply adds nothing.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                List<string> outputAggregator = new List<String>();
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                if (this.APR != null)
                {
                    String torAPR = this.APR.GetER7(options);
                    if (!String.IsNullOrEmpty(torAPR))
                    {
                        outputAggregator.Add(torAPR);
                    }
                }
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                // Carriage returns separate the parts. An empty result means no segment produced
                // text.
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRM_S10

        #region  Service-SRM_S11 




        //Group

        [DataContract]
        public class SERVICE_SRM_S11 : AbstractGroup
        {
            /// <summary>
            /// Same layout as the other SRM groups: a required AIS at 36, an optional APR at 4 and
            /// a repeating NTE at 8.
            /// </summary>
            [DataMember]
            [PropertyClassificationAttribute("36 " + HL7Constants.AIS, 36)]
            [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.True, HL7Constants.AIS)]
            public AIS AIS { get; set; }
            [DataMember]
            [PropertyClassificationAttribute("4 " + HL7Constants.APR, 4)]
            [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, HL7Constants.APR)]
            public APR APR { get; set; }

            //static entry for required check map:

            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            [DataMember]
            [PropertyClassificationAttribute("8 " + HL7Constants.NTE, 8)]
            [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, HL7Constants.NTE)]
            public NTE[] NTE { get; set; }

            /// <summary>
            /// AIS, APR and NTE are read in order from the stack passed in. Keep this order in line
            /// with GetER7.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
            {
                this.AIS = this.PopSegmentParseAndCheckRequired<AIS>(availableData, options, HL7Constants.AIS);
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, HL7Constants.APR);
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, HL7Constants.NTE);
            }

            /// <summary>
            /// A case-insensitive prefix scan that stops at the first segment that is present or
            /// required for the version.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options)
            {
                bool canConsume = false;
                canConsume = availableData.StartsWith(HL7Constants.AIS, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.AIS, options.Version) || canConsume)
                    return canConsume;
                // Only tested when AIS is optional and did not match.
                canConsume = availableData.StartsWith(HL7Constants.APR, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.APR, options.Version) || canConsume)
                    return canConsume;
                canConsume = availableData.StartsWith(HL7Constants.NTE, StringComparison.OrdinalIgnoreCase);
                if (IsRequired(HL7Constants.NTE, options.Version) || canConsume)
                    return canConsume;
                return false;
            }

            /// <summary>
            /// Returns the dictionary filled by the static constructor of SERVICE_SRM_S11.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
            {
                get
                {
                    return SEGMENT_VERSION_REQUIRED_MAP;
                }
            }

            //Type Name:

            public override String HL7ENTITY_TYPE_NAME
            {
                get
                {
                    return "SERVICE";
                }
            }


            //Constructor for Service_SRM_S11

            static SERVICE_SRM_S11()
            {
                // Runs once before first use and fills the map that MAP_OF_SEGMENT_TO_REQUIRED
                // returns.
                WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SERVICE_SRM_S11));
            }


            /// <summary>
            /// Renders present segments in parse order, dropping null segments and empty
            /// renderings.
            /// </summary>
            public override String GetER7(HL7ParserOptions options)
            {
                List<string> outputAggregator = new List<String>();
                if (this.AIS != null)
                {
                    String torAIS = this.AIS.GetER7(options);
                    if (!String.IsNullOrEmpty(torAIS))
                    {
                        outputAggregator.Add(torAIS);
                    }
                }
                if (this.APR != null)
                {
                    String torAPR = this.APR.GetER7(options);
                    if (!String.IsNullOrEmpty(torAPR))
                    {
                        outputAggregator.Add(torAPR);
                    }
                }
                if ((this.NTE != null) && (this.NTE.Length > 0))
                {
                    for (int i = 0; i < this.NTE.Length; i++)
                    {
                        // Each NTE element must be non-null, since GetER7 is called on it without
                        // a check.
                        String torNTE = this.NTE[i].GetER7(options);
                        if (!String.IsNullOrEmpty(torNTE))
                        {
                            outputAggregator.Add(torNTE);
                        }
                    }
                }
                // Joins the parts with carriage returns and no trailing separator, giving the
                // empty string when nothing was collected.
                return String.Join("\r", outputAggregator.ToArray());
            }
        }
        #endregion   //EOF Service_SRM_S11

    #endregion   //YAPPDEFINITIONS Service


}
