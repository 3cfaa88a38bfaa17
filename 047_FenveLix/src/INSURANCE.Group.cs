/*
 * Models one insurance block of an HL7 message as up to four segments in a fixed order: one IN1,
 * an optional IN2, then any number of IN3 and ROL segments. CanConsume looks at the next raw line
 * to decide whether the group starts there. ConsumeTextSegmentsForGroup pops the segments off a
 * shared stack of lines into the properties, and GetER7 writes them back out joined by carriage
 * returns. All instances share one static required-by-version map, filled once by the static
 * constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using global::WelriFen.DataTypes;

    [DataContract]
    public partial class INSURANCE : AbstractGroup
    {
        #region Private Variables
        /// <summary>
        /// Shared by every INSURANCE instance; it is filled in the static constructor before any
        /// instance exists and is exposed only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        private IN1 _INSURANCE;
        private IN2 _INSURANCE2;
        private IN3[] _INSURANCE3;
        private ROL[] _INSURANCE4;
        #endregion

        /// <summary>
        /// Runs once for the type, so the map is set up from typeof(INSURANCE) a single time rather
        /// than once per parsed message.
        /// </summary>
        static INSURANCE()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE));
        }

        #region Properties
        /// <summary>
        /// Each HL7Field line gives, for one HL7 version, the member's position, whether it repeats
        /// and whether it is required. IN1 is flagged required in all four listed versions, while
        /// its position shifts from 22 in v251 up to 26 in v26.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [TorveNor.Design.Properties.PropertyClassification("23 IN1", 23)]
        public IN1 IN1
        {
            get
            {
                return this._INSURANCE;
            }

            set
            {
                this._INSURANCE = value;
            }
        }

        [DataMember]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [TorveNor.Design.Properties.PropertyClassification("24 IN2", 24)]
        public IN2 IN2
        {
            get
            {
                return this._INSURANCE2;
            }

            set
            {
                this._INSURANCE2 = value;
            }
        }

        /// <summary>
        /// IN3 and ROL are arrays because their attributes mark them as repeating; GetER7 treats a
        /// null array and a zero-length one alike and writes nothing for them.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [TorveNor.Design.Properties.PropertyClassification("25 IN3", 25)]
        public IN3[] IN3
        {
            get
            {
                return this._INSURANCE3;
            }

            set
            {
                this._INSURANCE3 = value;
            }
        }

        [DataMember]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "ROL")]
        [TorveNor.Design.Properties.PropertyClassification("26 ROL", 26)]
        public ROL[] ROL
        {
            get
            {
                return this._INSURANCE4;
            }

            set
            {
                this._INSURANCE4 = value;
            }
        }
        #endregion

        #region  Methods
        #region Consuming Raw Entity
        /// <summary>
        /// Pops segments in the same order the group lays them out, and reordering these calls
        /// would make each pop look at a line meant for another member. Single members use
        /// PopSegmentParseAndCheckRequired and repeating ones use the Array variant, each given the
        /// segment name it expects.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = (IN1)this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = (IN2)this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = (IN3[])this.PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = (ROL[])this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");

        }
        #endregion

        /// <summary>
        /// Walks the members in order, and the first member that is either required for
        /// options.Version or matched by the line decides the answer. Example: with IN1 required, a
        /// line "ROL|..." returns false at the IN1 step; with nothing required, the same line falls
        /// through IN1, IN2 and IN3 and returns true at ROL.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Only the first three characters are compared, ignoring case.
            var hasIN1 = availableData.StartsWith("IN1", System.StringComparison.OrdinalIgnoreCase);

            if (this.IsRequired("IN1", options.Version) || hasIN1)
            {
                return hasIN1;
            }
            else
            {
                var hasIN2 = availableData.StartsWith("IN2", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("IN2", options.Version) || hasIN2)
                {
                    return hasIN2;
                }
                else
                {
                    var hasIN3 = availableData.StartsWith("IN3", System.StringComparison.OrdinalIgnoreCase);
                    if (this.IsRequired("IN3", options.Version) || hasIN3)
                    {
                        return hasIN3;
                    }
                    else
                    {
                        var hasROL = availableData.StartsWith("ROL", System.StringComparison.OrdinalIgnoreCase);
                        if (this.IsRequired("ROL", options.Version) || hasROL)
                        {
                            return hasROL;
                        }

                    }
                }
            }


            // Reached only when no member is required for this version and none matches the line.
            return false;
        }
        #endregion
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }
    }

    #region Generating methods
    public partial class INSURANCE
    {
        /// <summary>
        /// Writes the members in declaration order, skipping null members and any segment whose
        /// text is null or empty, so a group with nothing set yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            string newSegment;
            if (this.IN1 != null)
            {
                newSegment = this.IN1.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }



            if (this.IN2 != null)
            {
                newSegment = this.IN2.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }



            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for (int i = 0; i < this.IN3.Length; i++)
                {
                    newSegment = this.IN3[i].GetER7(options);
                    if (!string.IsNullOrEmpty(newSegment))
                    {
                        lines.Add(newSegment);

                    }
                }
            }



            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    newSegment = this.ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(newSegment))
                    {
                        lines.Add(newSegment);

                    }
                }
            }


            // Segments are separated by a single carriage return with none trailing, so one
            // segment gives just its own text.
            return string.Join("\r", lines.ToArray());
        }
    }
    #endregion
}
