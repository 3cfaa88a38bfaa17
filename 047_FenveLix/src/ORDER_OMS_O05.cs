/*
 * Holds the order group of an HL7 OMS_O05 message, with attributes covering every version from v24
 * to v281. The group is an ORC and an RQD, an optional RQ1, repeating NTE segments, OBSERVATION
 * and TIMING subgroups, a BLG and repeating PRT segments. CanConsume, ConsumeTextSegmentsForGroup
 * and GetER7 all visit these children in declaration order, so changing that order in one method
 * means changing it in all three. The required flags for each version come from a static map that
 * the static constructor fills once and that MAP_OF_SEGMENT_TO_REQUIRED hands to every instance.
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
    public class ORDER_OMS_O05 : AbstractGroup
    {
        public override string HL7ENTITY_TYPE_NAME => "ORDER"; 
        /// <summary>
        /// One dictionary for the whole class, shared by all instances and populated only by the
        /// static constructor.
        /// </summary>
        static  Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
        public ORDER_OMS_O05()
        { }
        static ORDER_OMS_O05()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMS_O05));
        }
	/// <summary>
	/// Its position number varies by version (44 for v24, 21 for v25, up to 25 for v28 and v281),
	/// while PropertyClassification keeps the v24 value; the code's read and write order does not
	/// depend on these numbers.
	/// </summary>
	[DataMember]
        [PropertyClassification("44 ORC", 44)]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
	/// <summary>
	/// Marked required in every listed version, and it is the second child in all three methods.
	/// </summary>
	[DataMember]
        [PropertyClassification("45 RQD", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "RQD")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "RQD")]
        public RQD RQD { get; set; }
	[DataMember]
        [PropertyClassification("47 RQ1", 47)]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "RQ1")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "RQ1")]
        public RQ1 RQ1 { get; set; }
	/// <summary>
	/// Repeating and optional, so it is held as an array that GetER7 skips when it is null or
	/// empty.
	/// </summary>
	[DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
	[DataMember]
        [PropertyClassification("54 OBSERVATION", 54)]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "OBSERVATION_OMS_O05")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMS_O05")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMS_O05")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMS_O05")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMS_O05")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMS_O05")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMS_O05")]
        public OBSERVATION_OMS_O05[] OBSERVATION { get; set; }
	/// <summary>
	/// Has no v24 attribute, unlike the children above it; its v25 position 22 falls between ORC
	/// and RQD, yet it is read and written after OBSERVATION because the methods follow declaration
	/// order.
	/// </summary>
	[DataMember]
        [PropertyClassification("22 TIMING", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMS_O05")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMS_O05")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TIMING_OMS_O05")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "TIMING_OMS_O05")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMS_O05")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMS_O05")]
        public TIMING_OMS_O05[] TIMING { get; set; }
	[DataMember]
        [PropertyClassification("65 BLG", 65)]
        [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "BLG")]
        public BLG BLG { get; set; }
	/// <summary>
	/// Declared only from v27 onward, and it is the last child read, tested and written.
	/// </summary>
	[DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        /// <summary>
        /// Hands the same stack to each helper in the fixed order ORC, RQD, RQ1, NTE, OBSERVATION,
        /// TIMING, BLG, PRT, so each call starts from whatever state the previous one left.
        /// Segments go through PopSegmentParseAndCheckRequired or its Array variant, and the two
        /// subgroups go through ProcessGroupArray.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		  this.ORC = this.PopSegmentParseAndCheckRequired<FenveLix.ORC>(availableData, options, "ORC");
		  this.RQD = this.PopSegmentParseAndCheckRequired<FenveLix.RQD>(availableData, options, "RQD");
		  this.RQ1 = this.PopSegmentParseAndCheckRequired<FenveLix.RQ1>(availableData, options, "RQ1");
		  this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
		  this.OBSERVATION = this.ProcessGroupArray<FenveLix.OBSERVATION_OMS_O05>(availableData, options, "OBSERVATION");
		  this.TIMING = this.ProcessGroupArray<FenveLix.TIMING_OMS_O05>(availableData, options, "TIMING");
		  this.BLG = this.PopSegmentParseAndCheckRequired<FenveLix.BLG>(availableData, options, "BLG");
		  this.PRT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Tests the children in the same order and returns true on the first case-insensitive
        /// match. A non-matching child that IsRequired reports as required stops the walk with
        /// false. For example, "RQD|1" returns false if ORC is reported required for
        /// options.Version, and returns true at the RQD check only if ORC is not.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
          bool canConsumeChild = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("ORC", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("RQD", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("RQ1", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("NTE", options.Version) || canConsumeChild)
            return canConsumeChild;
          // Subgroups are tested by creating an empty instance just to call its own CanConsume;
          // the instance is discarded.
          var tmp_OBSERVATION = new FenveLix.OBSERVATION_OMS_O05();
          canConsumeChild = tmp_OBSERVATION.CanConsume(availableData, options);
          if (IsRequired("OBSERVATION", options.Version) || canConsumeChild)
            return canConsumeChild;      
          var tmp_TIMING = new FenveLix.TIMING_OMS_O05();
          canConsumeChild = tmp_TIMING.CanConsume(availableData, options);
          if (IsRequired("TIMING", options.Version) || canConsumeChild)
            return canConsumeChild;      
          canConsumeChild = availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("BLG", options.Version) || canConsumeChild)
            return canConsumeChild;
          canConsumeChild = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("PRT", options.Version) || canConsumeChild)
            return canConsumeChild;          
          // Reached only when nothing matched and no child was reported as required.
          return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
          get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Writes the children back in parse order, ending with PRT, and drops any null child, null
        /// or empty array, or empty result. The remaining pieces are joined with a carriage return,
        /// so ORC "ORC|1" and RQD "RQD|1" give "ORC|1\rRQD|1".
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
          if(this.RQD != null)
          {
              string subSegmentValue = this.RQD.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          if(this.RQ1 != null)
          {
              string subSegmentValue = this.RQ1.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          if(this.NTE != null && this.NTE.Length > 0)
          {
            for(int i = 0; i < this.NTE.Length; i++)
            {
              string subSegmentValue = this.NTE[i].GetER7(options);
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
          if(this.TIMING != null && this.TIMING.Length > 0)
          {
            for(int i = 0; i < this.TIMING.Length; i++)
            {
              string subSegmentValue = this.TIMING[i].GetER7(options);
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
          if(this.PRT != null && this.PRT.Length > 0)
          {
            for(int i = 0; i < this.PRT.Length; i++)
            {
              string subSegmentValue = this.PRT[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          // string.Join on an empty array yields an empty string, so a group with nothing set
          // serializes to "".
          return string.Join("\r", segments.ToArray());
        }
    }
}
