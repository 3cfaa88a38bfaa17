/*
 * Holds one order group of an HL7 OMQ_O42 message and converts it between ER7 text and typed
 * segment and group objects. CanConsume decides whether a segment string can start this group by
 * testing the children in declaration order. ConsumeTextSegmentsForGroup fills the properties from
 * one shared stack in that same order. GetER7 writes them back in that order, joined by carriage
 * returns. Per-version required flags sit in a static map built once by the static constructor and
 * exposed through MAP_OF_SEGMENT_TO_REQUIRED, while the attributes on each property record its
 * per-version position, repetition and required flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Represents the HL7 Group .
    /// <para>Last updated for: v2.8.1</para>
    /// </summary>
    [DataContract]
    public class ORDER_OMQ_O42 : AbstractGroup
    {
        /// <summary>
        /// Returns the fixed name "ORDER" rather than the class name, so every order class in these
        /// files reports the same string.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER"; 
        /// <summary>
        /// Static, so one dictionary is shared by every instance of this class; it starts empty and
        /// is filled only by the static constructor, and MAP_OF_SEGMENT_TO_REQUIRED returns this
        /// same object.
        /// </summary>
        static  Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
        public ORDER_OMQ_O42()
        { }
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the map
        /// is populated before any instance can hand it out.
        /// </summary>
        static ORDER_OMQ_O42()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMQ_O42));
        }
	/// <summary>
	/// Single, non-repeating segment marked required for both v28 and v281; it is the first child
	/// read, the first tested in CanConsume and the first written by GetER7.
	/// </summary>
	[DataMember]
        [PropertyClassification("26 ORC", 26)]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
	[DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
	[DataMember]
        [PropertyClassification("28 OBX", 28)]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }
	[DataMember]
        [PropertyClassification("30 TXA", 30)]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.True, "TXA")]
        public TXA TXA { get; set; }
	[DataMember]
        [PropertyClassification("31 CTD", 31)]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CTD")]
        public CTD CTD { get; set; }
	[DataMember]
        [PropertyClassification("32 DG1", 32)]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }
	/// <summary>
	/// A nested repeating group rather than a segment, so ProcessGroupArray fills it and CanConsume
	/// tests it through a fresh instance. From here on, the v281 position is one lower than the v28
	/// one (42 versus 41), and PropertyClassification keeps the v28 number.
	/// </summary>
	[DataMember]
        [PropertyClassification("42 OBSERVATION", 42)]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMQ_O42")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMQ_O42")]
        public OBSERVATION_OMQ_O42[] OBSERVATION { get; set; }
	[DataMember]
        [PropertyClassification("47 PRIOR_RESULT", 47)]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMQ_O42")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "PRIOR_RESULT_OMQ_O42")]
        public PRIOR_RESULT_OMQ_O42[] PRIOR_RESULT { get; set; }
	[DataMember]
        [PropertyClassification("78 FT1", 78)]
        [HL7Field(HL7Version.v28, 78, HL7Repeat.True, HL7Required.False, "FT1")]
        [HL7Field(HL7Version.v281, 77, HL7Repeat.True, HL7Required.False, "FT1")]
        public FT1[] FT1 { get; set; }
	[DataMember]
        [PropertyClassification("79 CTI", 79)]
        [HL7Field(HL7Version.v28, 79, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 78, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; }
	[DataMember]
        [PropertyClassification("80 BLG", 80)]
        [HL7Field(HL7Version.v28, 80, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v281, 79, HL7Repeat.False, HL7Required.False, "BLG")]
        public BLG BLG { get; set; }
	/// <summary>
	/// Declared for v281 only, with no v28 attribute; it is the last child read, tested and
	/// written.
	/// </summary>
	[DataMember]
        [PropertyClassification("33 ORDER_DOCUMENT", 33)]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "ORDER_DOCUMENT_OMQ_O42")]
        public ORDER_DOCUMENT_OMQ_O42[] ORDER_DOCUMENT { get; set; }
        /// <summary>
        /// Passes the same stack to one helper call per child, in declaration order, so whatever
        /// one call does to the stack is what the next call starts from. Reordering these lines
        /// changes which segment lands in which property, and the order must stay in step with
        /// CanConsume and GetER7. Single segments use PopSegmentParseAndCheckRequired, repeating
        /// segments use its Array variant and nested groups use ProcessGroupArray, each keyed by
        /// the child name.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		  this.ORC = this.PopSegmentParseAndCheckRequired<FenveLix.ORC>(availableData, options, "ORC");
		  this.PRT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
		  this.OBX = this.PopSegmentParseAndCheckRequired<FenveLix.OBX>(availableData, options, "OBX");
		  this.TXA = this.PopSegmentParseAndCheckRequired<FenveLix.TXA>(availableData, options, "TXA");
		  this.CTD = this.PopSegmentParseAndCheckRequired<FenveLix.CTD>(availableData, options, "CTD");
		  this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
		  this.OBSERVATION = this.ProcessGroupArray<FenveLix.OBSERVATION_OMQ_O42>(availableData, options, "OBSERVATION");
		  this.PRIOR_RESULT = this.ProcessGroupArray<FenveLix.PRIOR_RESULT_OMQ_O42>(availableData, options, "PRIOR_RESULT");
		  this.FT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.FT1>(availableData, options, "FT1");
		  this.CTI = this.PopSegmentParseAndCheckRequiredArray<FenveLix.CTI>(availableData, options, "CTI");
		  this.BLG = this.PopSegmentParseAndCheckRequired<FenveLix.BLG>(availableData, options, "BLG");
		  this.ORDER_DOCUMENT = this.ProcessGroupArray<FenveLix.ORDER_DOCUMENT_OMQ_O42>(availableData, options, "ORDER_DOCUMENT");
        }

        /// <summary>
        /// Walks the children in parse order and returns true on the first match. If a child does
        /// not match but IsRequired reports it as required for options.Version, the method returns
        /// false without looking further; otherwise it moves on. For example, with "obx|1", ORC
        /// does not match, so the result is false if ORC is reported required, and it reaches OBX
        /// and returns true only if neither ORC nor PRT is reported required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
          // The test is a case-insensitive prefix match, so "orc|1" and "ORC|1" both count, as
          // does any text that merely begins with those three letters.
          bool canConsumeChild = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("ORC", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("PRT", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("OBX", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("TXA", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("TXA", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("CTD", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("DG1", options.Version) || canConsumeChild)
            return canConsumeChild;
          // A group has no single leading segment name, so a throwaway instance is created only to
          // ask its own CanConsume, and nothing from it is kept.
          var tmp_OBSERVATION = new FenveLix.OBSERVATION_OMQ_O42();
          canConsumeChild = tmp_OBSERVATION.CanConsume(availableData, options);
          if (IsRequired("OBSERVATION", options.Version) || canConsumeChild)
            return canConsumeChild;      
          var tmp_PRIOR_RESULT = new FenveLix.PRIOR_RESULT_OMQ_O42();
          canConsumeChild = tmp_PRIOR_RESULT.CanConsume(availableData, options);
          if (IsRequired("PRIOR_RESULT", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("FT1", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("CTI", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("BLG", options.Version) || canConsumeChild)
            return canConsumeChild;
          var tmp_ORDER_DOCUMENT = new FenveLix.ORDER_DOCUMENT_OMQ_O42();
          canConsumeChild = tmp_ORDER_DOCUMENT.CanConsume(availableData, options);
          if (IsRequired("ORDER_DOCUMENT", options.Version) || canConsumeChild)
            return canConsumeChild;          
          // Reached only when no child matched and IsRequired reported none of the children as
          // required.
          return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
          get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Serializes the children in declaration order, the order in which
        /// ConsumeTextSegmentsForGroup reads them. Null properties, null or empty arrays, and
        /// children whose GetER7 returns null or an empty string add nothing, so no blank entries
        /// appear. For example, if only ORC gives "ORC|1" and OBX gives "OBX|1", the result is
        /// "ORC|1\rOBX|1"; if nothing is set, it is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
          List<string> segments = new List<string>();
          if(this.ORC != null)
          {
              string subSegmentValue = this.ORC.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          if(this.PRT != null && this.PRT.Length > 0)
          {
            for(int i = 0; i < this.PRT.Length; i++)
            {
              string subSegmentValue = this.PRT[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          if(this.OBX != null)
          {
              string subSegmentValue = this.OBX.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          if(this.TXA != null)
          {
              string subSegmentValue = this.TXA.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          if(this.CTD != null)
          {
              string subSegmentValue = this.CTD.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          if(this.DG1 != null && this.DG1.Length > 0)
          {
            for(int i = 0; i < this.DG1.Length; i++)
            {
              string subSegmentValue = this.DG1[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          if(this.OBSERVATION != null && this.OBSERVATION.Length > 0)
          {
            for(int i = 0; i < this.OBSERVATION.Length; i++)
            {
              string subSegmentValue = this.OBSERVATION[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          if(this.PRIOR_RESULT != null && this.PRIOR_RESULT.Length > 0)
          {
            for(int i = 0; i < this.PRIOR_RESULT.Length; i++)
            {
              string subSegmentValue = this.PRIOR_RESULT[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          if(this.FT1 != null && this.FT1.Length > 0)
          {
            for(int i = 0; i < this.FT1.Length; i++)
            {
              string subSegmentValue = this.FT1[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          if(this.CTI != null && this.CTI.Length > 0)
          {
            for(int i = 0; i < this.CTI.Length; i++)
            {
              string subSegmentValue = this.CTI[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          if(this.BLG != null)
          {
              string subSegmentValue = this.BLG.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          // Written last, after BLG, although its PropertyClassification number 33 is lower than
          // BLG's 80; the output order follows these blocks, not those numbers.
          if(this.ORDER_DOCUMENT != null && this.ORDER_DOCUMENT.Length > 0)
          {
            for(int i = 0; i < this.ORDER_DOCUMENT.Length; i++)
            {
              string subSegmentValue = this.ORDER_DOCUMENT[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          return string.Join("\r", segments.ToArray());
        }
    }
}
