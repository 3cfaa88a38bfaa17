/*
 * Holds one order group made of an ORC segment, optional ORDER_DETAIL and ENCODING subgroups, an
 * RXD segment, RXR and RXC segment arrays, and optional OBSERVATION subgroups.
 * ConsumeTextSegmentsForGroup fills these seven members in that order from one shared stack of
 * segment lines. CanConsume decides whether a line can begin the group. GetER7 writes the members
 * back as carriage-return-separated text in the same order. The field attributes describe only
 * versions v23 and v231, and the required-flag map is a static dictionary filled once for the
 * type.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract(Namespace="http://hl7schemas.example/schemas/HL7/2013/10", Name="HL7", IsReference=true)]
    public class ORDER_RDS_O01 : AbstractGroup
    {
        /// <summary>
        /// The static constructor runs before the class is first used, so SetupStaticPropertyMap
        /// has filled the shared map before any instance reads it.
        /// </summary>
        static ORDER_RDS_O01() {
            ORDER_RDS_O01.SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RDS_O01));
        }

        
        /// <summary>
        /// ORC is flagged required and non-repeating in both listed versions.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=29)]
        [TorveNor.Design.Properties.PropertyClassification("30 ORC", 30)]
        		        		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.True, "ORC")]
		
public ORC ORC{ get; set;}

        /// <summary>
        /// The repeat flag for ORDER_DETAIL differs by version: False for v23 and True for v231.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=30)]
        [TorveNor.Design.Properties.PropertyClassification("31 ORDER_DETAIL", 31)]
        		        		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDS_O01")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDS_O01")]
		
public ORDER_DETAIL_RDS_O01[] ORDER_DETAIL{ get; set;}

        /// <summary>
        /// ENCODING has the opposite pattern: it is flagged repeating for v23 and non-repeating for
        /// v231.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Order=40)]
        [TorveNor.Design.Properties.PropertyClassification("52 ENCODING", 52)]
        		        		[HL7Field(HL7Version.v23, 52, HL7Repeat.True, HL7Required.False, "ENCODING_RDS_O01")]
		[HL7Field(HL7Version.v231, 52, HL7Repeat.False, HL7Required.False, "ENCODING_RDS_O01")]
		
public ENCODING_RDS_O01[] ENCODING{ get; set;}

        [System.Runtime.Serialization.DataMember(Order=41)]
        [TorveNor.Design.Properties.PropertyClassification("63 RXD", 63)]
        		        		[HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v231, 63, HL7Repeat.False, HL7Required.True, "RXD")]
		
public RXD RXD{ get; set;}

        [System.Runtime.Serialization.DataMember(Order=42)]
        [TorveNor.Design.Properties.PropertyClassification("38 RXR", 38)]
        		        		[HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.True, "RXR")]
		
public RXR[] RXR{ get; set;}

        [System.Runtime.Serialization.DataMember(Order=43)]
        [TorveNor.Design.Properties.PropertyClassification("42 RXC", 42)]
        		        		[HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.True, "RXC")]
		
public RXC[] RXC{ get; set;}

        [System.Runtime.Serialization.DataMember(Order=45)]
        [TorveNor.Design.Properties.PropertyClassification("72 OBSERVATION", 72)]
        		        		[HL7Field(HL7Version.v23, 72, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O01")]
		[HL7Field(HL7Version.v231, 71, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O01")]
		
public OBSERVATION_RDS_O01[] OBSERVATION{ get; set;}


        /// <summary>
        /// All seven calls take from the same stack in declared order, so each member only sees the
        /// lines left after the members before it have taken theirs; reordering the calls changes
        /// what each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {

            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");

                    ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RDS_O01>(availableData, options, "ORDER_DETAIL");

                    ENCODING = this.ProcessGroupArray<ENCODING_RDS_O01>(availableData, options, "ENCODING");

            // RXD is read only after ORDER_DETAIL and ENCODING have had their turn at the stack.
            this.RXD = this.PopSegmentParseAndCheckRequired<RXD>(availableData, options, "RXD");

            // RXR and RXC use the array variant because both are flagged repeating, and RXR is
            // read before RXC, the same order in which GetER7 writes them.
            this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");

            this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");

                    OBSERVATION = this.ProcessGroupArray<OBSERVATION_RDS_O01>(availableData, options, "OBSERVATION");

        }

        /// <summary>
        /// Members are checked in declared order, and the first one that is required for the
        /// version or matches the line decides the answer. If ORC is optional and the line is
        /// "RXD|...", the ORDER_DETAIL and ENCODING probes run next, and if neither matches, the
        /// RXD block returns true. If ORC is required, the same line returns false at the first
        /// block.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {
                var canConsumeParentSegment = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("ORC", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                // Throwaway empty instances are created only to ask whether the line could open
                // these subgroups.
                var canConsumeParentSegment = (new ORDER_DETAIL_RDS_O01()).CanConsume(availableData, options);
                if (this.IsRequired("ORDER_DETAIL", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                var canConsumeParentSegment = (new ENCODING_RDS_O01()).CanConsume(availableData, options);
                if (this.IsRequired("ENCODING", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                // Plain segment members use a case-insensitive prefix test, so a line starting
                // "rxd|" counts as an RXD line.
                var canConsumeParentSegment = availableData.StartsWith("RXD", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("RXD", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                var canConsumeParentSegment = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("RXR", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                var canConsumeParentSegment = availableData.StartsWith("RXC", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("RXC", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            {
                var canConsumeParentSegment = (new OBSERVATION_RDS_O01()).CanConsume(availableData, options);
                if (this.IsRequired("OBSERVATION", options.Version) || canConsumeParentSegment)
                {
                    return canConsumeParentSegment;
                }
            }

            // Reached only when all seven members are optional for the version and none matches.
            return false;
        }

        /// <summary>
        /// This override hands the base class this type's own static map rather than another
        /// group's.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return ORDER_RDS_O01.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
     

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }

        /// <summary>
        /// Every instance shares this map, and it is assigned only in the static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Members are written in parse order. Null members, null arrays and any element whose text
        /// is null or empty are left out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var result = new System.Collections.Generic.List<string>();
            if (this.ORC != null)
            {
                string val = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    result.Add(val);
                }
            }

            if (this.ORDER_DETAIL != null)
            {
                for (int i = 0; i < this.ORDER_DETAIL.Length; i++)
                {
                    string val = this.ORDER_DETAIL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        result.Add(val);
                    }
                }
            }

            if (this.ENCODING != null)
            {
                for (int i = 0; i < this.ENCODING.Length; i++)
                {
                    string val = this.ENCODING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        result.Add(val);
                    }
                }
            }

            // Single segments such as RXD are written directly, without a loop, and are skipped
            // when null.
            if (this.RXD != null)
            {
                string val = this.RXD.GetER7(options);
                if (!string.IsNullOrEmpty(val))
                {
                    result.Add(val);
                }
            }

            if (this.RXR != null)
            {
                for (int i = 0; i < this.RXR.Length; i++)
                {
                    string val = this.RXR[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        result.Add(val);
                    }
                }
            }

            if (this.RXC != null)
            {
                for (int i = 0; i < this.RXC.Length; i++)
                {
                    string val = this.RXC[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        result.Add(val);
                    }
                }
            }

            if (this.OBSERVATION != null)
            {
                for (int i = 0; i < this.OBSERVATION.Length; i++)
                {
                    string val = this.OBSERVATION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(val))
                    {
                        result.Add(val);
                    }
                }
            }

            // If ORC yields "A", RXD yields "B", and RXR has elements yielding "C" and "", the
            // result is "A\rB\rC" because the empty element is dropped. A group with nothing to
            // write produces an empty string.
            return string.Join("\r", result.ToArray());
        }
          
    }
}
