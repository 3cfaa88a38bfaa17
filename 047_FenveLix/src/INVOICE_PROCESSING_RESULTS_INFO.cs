/*
 * Holds one invoice processing result as an ordered run of HL7 v26 and v27 content: an IPR,
 * optional notes, a PYE, an IN1, an optional IN2, an IVC and a required, repeating list of
 * product/service sections. The last member is a nested group rather than a single segment.
 * CanConsume tests a raw line against the members in that order, ConsumeTextSegmentsForGroup pops
 * them off a shared stack of lines in the same order, and GetER7 writes them back joined by
 * carriage returns. The three methods must keep this one member order, and the required-by-version
 * map is a static shared by all instances.
 */
namespace FenveLix
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using global::WelriFen.DataTypes;

    [DataContract]
    public partial class INVOICE_PROCESSING_RESULTS_INFO : AbstractGroup
    {
        #region Private Variables
        /// <summary>
        /// Filled once in the static constructor and shared by every instance; the base class
        /// reaches it only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        private IPR _IPR6;
        private NTE[] _NOTES;
        private PYE _PAYMENT_EVENT;
        private IN1 _INSURANCE;
        private IN2 _INSURANCE2;
        private IVC _INVOICE;
        /// <summary>
        /// Each element is a whole nested group rather than one segment, which is why it is parsed
        /// with ProcessGroupArray instead of a segment pop.
        /// </summary>
        private PRODUCT_SERVICE_SECTION[] _PRODUCT_SERVICE_SECTIONS;
        #endregion

        static INVOICE_PROCESSING_RESULTS_INFO()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INVOICE_PROCESSING_RESULTS_INFO));
        }

        #region Properties
        /// <summary>
        /// Positions 7 to 13 are identical in v26 and v27. The members flagged required are IPR,
        /// PYE, IN1, IVC and PRODUCT_SERVICE_SECTION, while NTE and IN2 are optional.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IPR")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "IPR")]
        [TorveNor.Design.Properties.PropertyClassification("7 IPR", 7)]
        public IPR IPR
        {
            get
            {
                return this._IPR6;
            }

            set
            {
                this._IPR6 = value;
            }
        }

        /// <summary>
        /// NTE is the only repeating single segment here; a null or empty array produces no output
        /// in GetER7.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("8 NTE", 8)]
        public NTE[] NTE
        {
            get
            {
                return this._NOTES;
            }

            set
            {
                this._NOTES = value;
            }
        }

        [DataMember]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PYE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PYE")]
        [TorveNor.Design.Properties.PropertyClassification("9 PYE", 9)]
        public PYE PYE
        {
            get
            {
                return this._PAYMENT_EVENT;
            }

            set
            {
                this._PAYMENT_EVENT = value;
            }
        }

        [DataMember]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IN1")]
        [TorveNor.Design.Properties.PropertyClassification("10 IN1", 10)]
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
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "IN2")]
        [TorveNor.Design.Properties.PropertyClassification("11 IN2", 11)]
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

        [DataMember]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "IVC")]
        [TorveNor.Design.Properties.PropertyClassification("12 IVC", 12)]
        public IVC IVC
        {
            get
            {
                return this._INVOICE;
            }

            set
            {
                this._INVOICE = value;
            }
        }

        [DataMember]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION")]
        [TorveNor.Design.Properties.PropertyClassification("13 PRODUCT_SERVICE_SECTION", 13)]
        public PRODUCT_SERVICE_SECTION[] PRODUCT_SERVICE_SECTION
        {
            get
            {
                return this._PRODUCT_SERVICE_SECTIONS;
            }

            set
            {
                this._PRODUCT_SERVICE_SECTIONS = value;
            }
        }
        #endregion

        #region  Methods
        #region Consuming Raw Entity
        /// <summary>
        /// Pops follow the member positions 7 to 13, and swapping two calls would hand a line to
        /// the wrong member. NTE uses the Array variant because it repeats. The product/service
        /// sections go through ProcessGroupArray because each element is a group, not a single
        /// segment.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IPR = (IPR)this.PopSegmentParseAndCheckRequired<IPR>(availableData, options, "IPR");
            this.NTE = (NTE[])this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.PYE = (PYE)this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
            this.IN1 = (IN1)this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = (IN2)this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IVC = (IVC)this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
            this.PRODUCT_SERVICE_SECTION = (PRODUCT_SERVICE_SECTION[])this.ProcessGroupArray<PRODUCT_SERVICE_SECTION>(availableData, options, "PRODUCT_SERVICE_SECTION");

        }
        #endregion

        /// <summary>
        /// Walks the members in order and stops at the first one that is required for
        /// options.Version or matches the line, returning whether the line matched it. If IPR is
        /// reported required, as its attributes flag for both listed versions, the answer is
        /// settled at the first step: "IPR|..." gives true and "PYE|..." gives false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Prefix test on the first three characters, ignoring case.
            var hasIPR = availableData.StartsWith("IPR", System.StringComparison.OrdinalIgnoreCase);

            if (this.IsRequired("IPR", options.Version) || hasIPR)
            {
                return hasIPR;
            }
            else
            {
                // Reached only when IPR is neither required nor present; if NTE is also optional
                // and absent, the check moves on to PYE.
                var hasNTE = availableData.StartsWith("NTE", System.StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("NTE", options.Version) || hasNTE)
                {
                    return hasNTE;
                }
                else
                {
                    var hasPYE = availableData.StartsWith("PYE", System.StringComparison.OrdinalIgnoreCase);
                    if (this.IsRequired("PYE", options.Version) || hasPYE)
                    {
                        return hasPYE;
                    }
                    else
                    {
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
                                var hasIVC = availableData.StartsWith("IVC", System.StringComparison.OrdinalIgnoreCase);
                                if (this.IsRequired("IVC", options.Version) || hasIVC)
                                {
                                    return hasIVC;
                                }
                                else
                                {
                                    // The nested group has no single segment prefix of its own, so
                                    // a fresh PRODUCT_SERVICE_SECTION instance is asked whether
                                    // the line can start one. The instance is created only for
                                    // this check and then discarded.
                                    var hasPRODUCT_SERVICE_SECTION = new PRODUCT_SERVICE_SECTION().CanConsume(availableData, options);
                                    if (this.IsRequired("PRODUCT_SERVICE_SECTION", options.Version) || hasPRODUCT_SERVICE_SECTION)
                                    {
                                        return hasPRODUCT_SERVICE_SECTION;
                                    }

                                }
                            }
                        }
                    }
                }
            }


            // Reached only when no member is required and none matches, for example an unrelated
            // line when every member is optional for the given version.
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

        public override string HL7ENTITY_TYPE_NAME { get { return "INVOICE_PROCESSING_RESULTS_INFO"; } }
    }

    #region Generating methods
    public partial class INVOICE_PROCESSING_RESULTS_INFO
    {
        /// <summary>
        /// Writes members in the same order they are parsed, skipping null members, empty arrays
        /// and any output that is null or empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            string newSegment;
            if (this.IPR != null)
            {
                newSegment = this.IPR.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }



            // Each note is written as its own entry, in array order, right after the IPR.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    newSegment = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(newSegment))
                    {
                        lines.Add(newSegment);

                    }
                }
            }



            if (this.PYE != null)
            {
                newSegment = this.PYE.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }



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



            if (this.IVC != null)
            {
                newSegment = this.IVC.GetER7(options);
                if (!string.IsNullOrEmpty(newSegment))
                {
                    lines.Add(newSegment);

                }
            }



            // Sections are written in array order after the IVC, matching the place where
            // ConsumeTextSegmentsForGroup reads them.
            if (this.PRODUCT_SERVICE_SECTION != null && this.PRODUCT_SERVICE_SECTION.Length > 0)
            {
                for (int i = 0; i < this.PRODUCT_SERVICE_SECTION.Length; i++)
                {
                    newSegment = this.PRODUCT_SERVICE_SECTION[i].GetER7(options);
                    if (!string.IsNullOrEmpty(newSegment))
                    {
                        lines.Add(newSegment);

                    }
                }
            }


            // Entries are joined with a single carriage return and no trailing separator, so an
            // empty group yields an empty string.
            return string.Join("\r", lines.ToArray());
        }
    }
    #endregion
}
