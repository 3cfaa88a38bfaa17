/*
 * Models an order group with an optional ORC segment, an optional nested ORDER group, and
 * repeating OBSERVATION and TIMING_QUANTITY groups, and converts it between ER7 text and objects.
 * CanConsume checks whether one text line can start the group, asking throwaway probes for the
 * nested groups. ConsumeTextSegmentsForGroup reads single members and arrays from a shared stack
 * in member order, and GetER7 writes them back in that order. Required flags per version live in a
 * static map filled once for this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class COMMON_ORDER : AbstractGroup
    {
	    /// <summary>
	    /// Shared by all instances and returned by MAP_OF_SEGMENT_TO_REQUIRED.
	    /// </summary>
	    private readonly static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private ORC orc;
        private ORDER order;
        private OBSERVATION[] observation;
        private TIMING_QUANTITY[] timingQuantity;
        /// <summary>
        /// v24 uses very different positions from later versions: 31 against 12 or 13 here.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "ORC")]
        [PropertyClassification("31 ORC", 31)]
        public ORC ORC 
        { 
            get { return orc; } 
            set { orc = value; }
        }
        [DataMember]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "ORDER")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "ORDER")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "ORDER")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORDER")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ORDER")]
        [PropertyClassification("33 ORDER", 33)]
        public ORDER ORDER 
        { 
            get { return order; } 
            set { order = value; }
        }
        /// <summary>
        /// HL7Repeat.True makes this an array. It is marked required only for v24 and optional from
        /// v25 on.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.True, "OBSERVATION")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "OBSERVATION")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "OBSERVATION")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "OBSERVATION")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "OBSERVATION")]
        [PropertyClassification("41 OBSERVATION", 41)]
        public OBSERVATION[] OBSERVATION 
        { 
            get { return observation; } 
            set { observation = value; }
        }
        /// <summary>
        /// No v24 attribute is given, so TIMING_QUANTITY has no v24 entry.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "TIMING_QUANTITY")]
        [PropertyClassification("13 TIMING_QUANTITY", 13)]
        public TIMING_QUANTITY[] TIMING_QUANTITY 
        { 
            get { return timingQuantity; } 
            set { timingQuantity = value; }
        }

        /// <summary>
        /// Single members use the non-array helpers, while repeating groups use ProcessGroupArray,
        /// which returns arrays. Because all calls share one stack, the arrays are read only after
        /// ORC and ORDER have taken their lines.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
	        ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
	        ORDER = ProcessGroup<ORDER>(availableData, options, "ORDER");
	        OBSERVATION = ProcessGroupArray<OBSERVATION>(availableData, options, "OBSERVATION");
	        TIMING_QUANTITY = ProcessGroupArray<TIMING_QUANTITY>(availableData, options, "TIMING_QUANTITY");
        }

        /// <summary>
        /// Each step either returns its own match result, when that member is required or matched,
        /// or falls through to the next. For example, if ORC is optional and "ORC|..." is not the
        /// line, the ORDER probe is asked next. If none of the three probes accepts the line, the
        /// result is false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
	        bool startsWithORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("ORC", options.Version) || startsWithORC)
	        {
		        return startsWithORC;
	        }
	        // Each probe is built only if every earlier check fell through, and it is used only
	        // for its CanConsume answer.
	        ORDER orderProbe = new ORDER();
	        bool canConsumeOrder = orderProbe.CanConsume(availableData, options);
	        if (IsRequired("ORDER", options.Version) || canConsumeOrder)
	        {
		        return canConsumeOrder;
	        }
	        OBSERVATION observationProbe = new OBSERVATION();
	        bool canConsumeObservation = observationProbe.CanConsume(availableData, options);
	        if (IsRequired("OBSERVATION", options.Version) || canConsumeObservation)
	        {
		        return canConsumeObservation;
	        }
	        TIMING_QUANTITY timingQuantityProbe = new TIMING_QUANTITY();
	        bool canConsumeTimingQuantity = timingQuantityProbe.CanConsume(availableData, options);
	        if (IsRequired("TIMING_QUANTITY", options.Version) || canConsumeTimingQuantity)
	        {
		        return canConsumeTimingQuantity;
	        }
	        return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
	        get { return "COMMON_ORDER"; }
        }

        static COMMON_ORDER()
        {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (COMMON_ORDER));
        }

        /// <summary>
        /// Writes ORC and ORDER, then every OBSERVATION element and every TIMING_QUANTITY element
        /// in array order. Null members, null or empty arrays, and empty element output are
        /// skipped, and the rest are joined with "\r". For example, ORC "O" and observations giving
        /// "A" and "" produce "O\rA".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
	        List<string> lst = new List<string>();
	        if (ORC != null)
	        {
		        var strV = ORC.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (ORDER != null)
	        {
		        var strV = ORDER.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (OBSERVATION != null && OBSERVATION.Length > 0)
	        {
		        // Each element's ER7 is added as its own entry, so one group holds several
		        // "\r"-separated segments when the array has several elements.
		        for (var intI = 0; intI < OBSERVATION.Length; intI ++)
		        {
			        var strV = OBSERVATION[intI].GetER7(options);
			        if (!string.IsNullOrEmpty(strV))
			        {
				        lst.Add(strV);
			        }
		        }
	        }
	        if (TIMING_QUANTITY != null && TIMING_QUANTITY.Length > 0)
	        {
		        for (var intI = 0; intI < TIMING_QUANTITY.Length; intI ++)
		        {
			        var strV = TIMING_QUANTITY[intI].GetER7(options);
			        if (!string.IsNullOrEmpty(strV))
			        {
				        lst.Add(strV);
			        }
		        }
	        }
	        return string.Join("\r", lst.ToArray());
        }
    }
}
