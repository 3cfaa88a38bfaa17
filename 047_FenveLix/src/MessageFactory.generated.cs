/*
 * Represents one RQC^I06 HL7 v2 message as typed segment properties and converts it between ER7
 * text and objects for versions v23 through v27. Parsing runs through ConsumeTextSegments, which
 * pops segments from a stack of text lines in an order set by the version, then passes any lines
 * still left to the Z-segment step. Output runs through GetER7, which writes the same properties
 * back in one fixed order and joins them with carriage returns. The HL7Field attributes record,
 * for each version, a property's position, whether it repeats and whether it is required. A static
 * map built once from this type is shared by all instances through MAP_OF_SEGMENT_TO_REQUIRED, and
 * GetSegmentListForVersion gives a separate list of segment names for each version.
 */
#pragma warning disable
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor;
using TorveNor.Design;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services;
using FenveLix;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using WelriFen;
namespace FenveLix {
    /// <summary>
    /// Marked for DataContract serialization, so only the properties carrying DataMember below take
    /// part. The DataContract serializer creates objects without running constructors.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RQC_I06 : WelriFen.DataTypes.AbstractMessage {
  
        #region General
        /// <summary>
        /// Filled once in the static constructor and shared by every instance; it is read only
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Stamps MSH with message code RQC and trigger event I06. If MSH is null at this point the
        /// type stays unset, and an MSH assigned later gets no type from here.
        /// </summary>
        public RQC_I06 () {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() { MessageCode = "RQC", TriggerEvent = "I06" };   
            }
        }  
        #endregion                            

        #region Message Structure   

            /// <summary>
            /// Each HL7Field gives version, position, repeat flag, required flag and segment name.
            /// QRD is at position 2 in v23 to v24, 3 in v25 and v251, and 4 in v26 and v27, as SFT
            /// takes 2 from v25 and UAC takes 3 from v26. It is marked required in every version.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("QRD", 2)]
            [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
            [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
            [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
            [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
            [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
            [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
            [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QRD")]
            public QRD QRD { get; set; }
                  
            /// <summary>
            /// QRF is single and optional in every version, so it is parsed with the non-array pop
            /// call and written as at most one line.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("QRF", 4)]
            [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
            [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
            [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
            [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
            [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
            [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
            [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "QRF")]
            public QRF QRF { get; set; }
                  
            /// <summary>
            /// A repeating group, so it is read with ProcessGroupArray rather than a segment pop.
            /// In GetER7 each element produces its own entry through its own GetER7.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("PROVIDER", 6)]
            [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I06")]
            [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I06")]
            [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.True, "PROVIDER_RQC_I05")]
            [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
            [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
            [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
            [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PROVIDER_RQC_I05")]
            public PROVIDER_RQC_I06[] PROVIDER { get; set; }
                  
            /// <summary>
            /// PID is marked required in every version. Its position drops from 14 to 9 at v25 and
            /// becomes 10 from v26, always between PROVIDER and NK1.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("PID", 14)]
            [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "PID")]
            [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.True, "PID")]
            [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.True, "PID")]
            [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PID")]
            [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PID")]
            [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
            [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PID")]
            public PID PID { get; set; }
                  
            /// <summary>
            /// NK1 repeats in every version, so it is parsed into an array and written as one line
            /// per element.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("NK1", 17)]
            [HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "NK1")]
            [HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "NK1")]
            [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NK1")]
            [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NK1")]
            [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NK1")]
            [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NK1")]
            [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NK1")]
            public NK1[] NK1 { get; set; }
                  
            /// <summary>
            /// The attributes mark GT1 as non-repeating for v23 and v231 and repeating from v24.
            /// The property is an array in all versions and is always read with the array pop call.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("GT1", 21)]
            [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "GT1")]
            [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "GT1")]
            [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "GT1")]
            [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "GT1")]
            [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "GT1")]
            [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "GT1")]
            [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "GT1")]
            public GT1[] GT1 { get; set; }
                  
            /// <summary>
            /// NTE is the last standard segment read and written in every version, and Z segments
            /// follow it.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("NTE", 25)]
            [HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
            [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
            public NTE[] NTE { get; set; }
                  
            /// <summary>
            /// SFT has attributes only from v25 on, so for v23, v231 and v24 no parse block reads
            /// it and it stays null unless set directly.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("SFT", 2)]
            [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            public SFT[] SFT { get; set; }
                  
            /// <summary>
            /// UAC has attributes only for v26 and v27. It is single, so GetER7 writes at most one
            /// UAC line.
            /// </summary>
            [System.Runtime.Serialization.DataMemberAttribute()]
            [PropertyClassification("UAC", 3)]
            [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
            [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
            public UAC UAC { get; set; }
                          /// <summary>
                          /// Consumes segments from the front of the stack in the order the version
                          /// defines, so each block must pop in the same order GetER7 writes them.
                          /// The order is QRD, QRF, PROVIDER, PID, NK1, GT1, NTE for every version.
                          /// SFT is popped before QRD only from v25 on, and UAC after SFT only from
                          /// v26 on. A version that matches none of the blocks parses no segments
                          /// and only reaches the Z-segment step.
                          /// </summary>
                          internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
                          // Each block compares against a different version, so at most one runs.
                          // The calls pop in ascending HL7Field position; for v23 that is QRD 2,
                          // QRF 4, PROVIDER 6, PID 14, NK1 17, GT1 21, NTE 25.
                          if (HL7Version.v23 == options.Version) {
                                    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                      this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                      // The PROVIDER group is read between QRF and PID, matching its position 6
                      // between 4 and 14. Moving this call would change which stack lines the
                      // group receives.
                      PROVIDER = ProcessGroupArray<PROVIDER_RQC_I06>(availableData, options, "PROVIDER");
                      this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                      this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                      this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                      this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                  
                }
                // v231 runs the same sequence as v23.
                if (HL7Version.v231 == options.Version) {
                                    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                      this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                      PROVIDER = ProcessGroupArray<PROVIDER_RQC_I06>(availableData, options, "PROVIDER");
                      this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                      this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                      this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                      this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                  
                }
                // v24 also runs the v23 sequence. Its attribute positions for GT1 (18) and NTE
                // (19) differ from v23, but they stay in the same order.
                if (HL7Version.v24 == options.Version) {
                                    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                      this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                      PROVIDER = ProcessGroupArray<PROVIDER_RQC_I06>(availableData, options, "PROVIDER");
                      this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                      this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                      this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                      this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                  
                }
                if (HL7Version.v25 == options.Version) {
                      // SFT is read here, before QRD, as its HL7Field position is 2.
                      this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                                    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                      this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                      PROVIDER = ProcessGroupArray<PROVIDER_RQC_I06>(availableData, options, "PROVIDER");
                      this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                      this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                      this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                      this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                  
                }
                // v251 runs the same sequence as v25, with SFT first.
                if (HL7Version.v251 == options.Version) {
                      this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                                    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                      this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                      PROVIDER = ProcessGroupArray<PROVIDER_RQC_I06>(availableData, options, "PROVIDER");
                      this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                      this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                      this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                      this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                  
                }
                if (HL7Version.v26 == options.Version) {
                      this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                      // UAC exists only for v26 and v27. It is read right after SFT, as its
                      // attribute position is 3.
                      this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                                    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                      this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                      PROVIDER = ProcessGroupArray<PROVIDER_RQC_I06>(availableData, options, "PROVIDER");
                      this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                      this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                      this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                      this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                  
                }
                // v27 runs the same sequence as v26: SFT, then UAC, then the segments common to
                // all versions.
                if (HL7Version.v27 == options.Version) {
                      this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                      this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                                    this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                      this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                      PROVIDER = ProcessGroupArray<PROVIDER_RQC_I06>(availableData, options, "PROVIDER");
                      this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                      this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                      this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                      this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                  
                }
                
                // Z segments are looked for only when lines remain after the standard segments, so
                // a null or empty stack skips this step. For a version that matches no block,
                // every line is left for it.
                if ((null != availableData) && (availableData.Count > 0)) {
                  ConsumeZSegmentsFromText(availableData, options);
                }

            // Returns the stack that was passed in, with the segments popped above removed, so the
            // caller can see what is left.
            return availableData;
          }

          /// <summary>
          /// Hands the base class the static map built in the static constructor, so every instance
          /// sees the same segment-to-required entries.
          /// </summary>
          protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
              return SEGMENT_VERSION_REQUIRED_MAP;
            }
          }

        /// <summary>
        /// Builds a new array on each call, so a caller that changes it affects no other call. It
        /// lists segment names only and has no PROVIDER entry. A version outside v23 to v27 gets an
        /// empty array, not null.
        /// </summary>
        public  override string[] GetSegmentListForVersion(HL7Version version) {
                    if (HL7Version.v23 == version) {
                    // Only v23 and v231 list PRD and CTD.
                    return new string[] {"MSH","QRD","QRF","PRD","CTD","PID","NK1","GT1","NTE"};
                } else if (HL7Version.v231 == version) {
                    return new string[] {"MSH","QRD","QRF","PRD","CTD","PID","NK1","GT1","NTE"};
                } else if (HL7Version.v24 == version) {
                    // From v24 the list has no PRD or CTD, leaving seven names from MSH to NTE.
                    return new string[] {"MSH","QRD","QRF","PID","NK1","GT1","NTE"};
                } else if (HL7Version.v25 == version) {
                    // SFT is added at the end of the list, although it is parsed before QRD, so
                    // this list does not follow parse order.
                    return new string[] {"MSH","QRD","QRF","PID","NK1","GT1","NTE","SFT"};
                } else if (HL7Version.v251 == version) {
                    return new string[] {"MSH","QRD","QRF","PID","NK1","GT1","NTE","SFT"};
                } else if (HL7Version.v26 == version) {
                    // UAC is added from v26, giving nine names.
                    return new string[] {"MSH","QRD","QRF","PID","NK1","GT1","NTE","SFT","UAC"};
                } else if (HL7Version.v27 == version) {
                    return new string[] {"MSH","QRD","QRF","PID","NK1","GT1","NTE","SFT","UAC"};
                } else return new string[0];
            }

        /// <summary>
        /// Runs once, before the type is first used, so the map is ready before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static RQC_I06() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // typeof(RQC_I06) tells the shared helper which type to read. The map was created
            // empty just above and is passed by reference, so the helper works on that same
            // object.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQC_I06));
        }
      #endregion                                    

        #region ER7 Output
        /// <summary>
        /// A fixed name that matches the class name and the code and trigger set in the
        /// constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RQC_I06";
            }
        }

        /// <summary>
        /// Output order is fixed: MSH, SFT, UAC, QRD, QRF, PROVIDER, PID, NK1, GT1, NTE, then Z
        /// segments. A null single segment or a null or empty array is skipped, not written as a
        /// blank line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
                // Lines are collected here and joined only at the end, so a skipped segment leaves
                // no empty entry and no blank line.
                List<string> m = new List<string>();
            if (null != this.MSH)
            {
                m.Add(this.MSH.GetER7(options));
            }
            // Arrays are written one element per line in stored order. The Length check only skips
            // a loop that would do nothing anyway.
            if (null != this.SFT && this.SFT.Length > 0) {
                for (int i = 0 ; i < this.SFT.Length ; i++) {
                    m.Add(this.SFT[i].GetER7(options));
                }
            }
            // UAC is written whenever it is set, even when options name a version without UAC,
            // because GetER7 never checks options.Version when choosing what to write.
            if (null != this.UAC)
            {
                m.Add(this.UAC.GetER7(options));
            }
            if (null != this.QRD)
            {
                m.Add(this.QRD.GetER7(options));
            }
            if (null != this.QRF)
            {
                m.Add(this.QRF.GetER7(options));
            }
            // PROVIDER groups are written between QRF and PID, the same place they are read from
            // in every version.
            if (null != PROVIDER && PROVIDER.Length > 0) {
                for (int i = 0 ; i < PROVIDER.Length ; i++) {
                    m.Add(PROVIDER[i].GetER7(options));
                }
            }
            if (null != this.PID)
            {
                m.Add(this.PID.GetER7(options));
            }
            if (null != this.NK1 && this.NK1.Length > 0) {
                for (int i = 0 ; i < this.NK1.Length ; i++) {
                    m.Add(this.NK1[i].GetER7(options));
                }
            }
            if (null != this.GT1 && this.GT1.Length > 0) {
                for (int i = 0 ; i < this.GT1.Length ; i++) {
                    m.Add(this.GT1[i].GetER7(options));
                }
            }
            if (null != this.NTE && this.NTE.Length > 0) {
                for (int i = 0 ; i < this.NTE.Length ; i++) {
                    m.Add(this.NTE[i].GetER7(options));
                }
            }

            // Z segments always come last, after NTE, whatever the version.
            m.AddRange(GetZSegmentsER7(options));
            // Joins with one carriage return between lines and none at the end. For example, with
            // only MSH and QRD set the result is MSH text, a carriage return, then QRD text. With
            // nothing set and no Z segments the result is an empty string.
            return String.Join("\r", m.ToArray());
        }    
        #endregion                              
    }
}
#pragma warning restore
