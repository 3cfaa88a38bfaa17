using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <remarks>
	/// Represents an HL7 EHC_E15 message structure.<br/>
	/// On the wire, this structure looks like:<br/>
	/// <code>
	/// MSH
	/// [SFT] ...*
	/// [UAC]
	/// PMT
	/// PYE
	/// [ --- PAYMENT_REMITTANCE_DETAIL_INFO begin
	///   IPR
	///   IVC
	///   PSS
	///   [ --- BRANEREX begin
	///     BRANEREX
	///     [PSL]
	///   ] --- BRANEREX end
	///   [ ADJ ] ...*
	/// ] --- PAYMENT_REMITTANCE_DETAIL_INFO end ...*
	/// [ --- ADJUSTMENT_PAYEE begin
	///   ADJ
	///   ROL
	/// ] --- ADJUSTMENT_PAYEE end ...*
	/// </code>
	/// </remarks>
    [DataContract]
	public class EHC_E15 : AbstractMessage
	{
        /// <summary>
        /// Shared by every instance and filled once by the static constructor. Ordinals differ by
        /// version: PMT is 5 for v26/v27 and 6 for v28/v281, and the later properties shift the
        /// same way.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Default constructor for serialization 
        /// </summary>
        public EHC_E15() : base()
        {
            // Sets the message type only when the base constructor has created a header, so a null
            // MSH does not make construction throw.
            if (base.MSH != null) 
            {
                // Stamps EHC^E15, replacing any MSG already assigned.
                base.MSH.MessageType = new FenveLix.MSG()
                {
                    MessageCode = "EHC",
                    TriggerEvent = "E15"
                };
            }
        }


        #region Properties

        /// <summary>
        /// SFT (Software Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		public SFT[] SFT { get; set; }
        /// <summary>
        /// UAC (User Authentication Credential Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
		public UAC[] UAC { get; set; }
        /// <summary>
        /// PMT (Payment Information Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("PMT", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PMT")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PMT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PMT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PMT")]
		public PMT PMT { get; set; }
        /// <summary>
        /// PYE (Payee Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("PYE", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PYE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PYE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PYE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PYE")]
		public PYE PYE { get; set; }
        /// <summary>
        /// PAYMENT_REMITTANCE_DETAIL_INFO (EHC_E15_PAYMENT_REMITTANCE_DETAIL_INFO) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("PAYMENT_REMITTANCE_DETAIL_INFO", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15")]
		public PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15[] PAYMENT_REMITTANCE_DETAIL_INFO { get; set; }
        /// <summary>
        /// ADJUSTMENT_PAYEE (EHC_E15_ADJUSTMENT_PAYEE) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("ADJUSTMENT_PAYEE", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "ADJUSTMENT_PAYEE_EHC_E15")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "ADJUSTMENT_PAYEE_EHC_E15")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "ADJUSTMENT_PAYEE_EHC_E15")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "ADJUSTMENT_PAYEE_EHC_E15")]
		public ADJUSTMENT_PAYEE_EHC_E15[] ADJUSTMENT_PAYEE { get; set; }

        #endregion

        #region Loading from HL7 format methods

        /// <summary>
        /// Takes the text format, and consumes/processes the segments for the text format HL7 message 
        /// This will only process TEXT segments, when called from the ConsumeListFromText method, so that's why it's <BR/>
        /// here and not inside the Group classes
        /// NOTE** This will clear out the available data stack, so only re-use for backwards compatability 
        /// </summary>
        /// <param name="availableData">The stack of string data available for this group to use</param>
        /// <returns>The stack of remaining available data.</returns>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {																				
		// Only the block for options.Version runs. The pops must follow wire order because each
		// one takes the top of the stack. For an unsupported version, nothing is read and all
		// properties stay null.
		if (HL7Version.v26 == options.Version)
            {
                // Repeating optional segment; zero or more consecutive entries are taken.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                // The name string is the key into the required map and must match the property
                // name.
                this.PMT = this.PopSegmentParseAndCheckRequired<PMT>(availableData, options, "PMT");
                this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
                // Repeating group that pops its own IPR, IVC, PSS, BRANEREX/PSL and ADJ entries. It
                // must run before ADJUSTMENT_PAYEE, which also begins with ADJ.
                this.PAYMENT_REMITTANCE_DETAIL_INFO = this.ProcessGroupArray<PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15>(availableData, options, "PAYMENT_REMITTANCE_DETAIL_INFO");
                // Consumes the ADJ/ROL pairs that remain after the remittance detail groups.
                this.ADJUSTMENT_PAYEE = this.ProcessGroupArray<ADJUSTMENT_PAYEE_EHC_E15>(availableData, options, "ADJUSTMENT_PAYEE");
            }
            // Same sequence as v26, read for v27.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.PMT = this.PopSegmentParseAndCheckRequired<PMT>(availableData, options, "PMT");
                this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
                this.PAYMENT_REMITTANCE_DETAIL_INFO = this.ProcessGroupArray<PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15>(availableData, options, "PAYMENT_REMITTANCE_DETAIL_INFO");
                this.ADJUSTMENT_PAYEE = this.ProcessGroupArray<ADJUSTMENT_PAYEE_EHC_E15>(availableData, options, "ADJUSTMENT_PAYEE");
            }
            // Same sequence, read for v28.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.PMT = this.PopSegmentParseAndCheckRequired<PMT>(availableData, options, "PMT");
                this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
                this.PAYMENT_REMITTANCE_DETAIL_INFO = this.ProcessGroupArray<PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15>(availableData, options, "PAYMENT_REMITTANCE_DETAIL_INFO");
                this.ADJUSTMENT_PAYEE = this.ProcessGroupArray<ADJUSTMENT_PAYEE_EHC_E15>(availableData, options, "ADJUSTMENT_PAYEE");
            }
            // Same sequence, read for v281.
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.PMT = this.PopSegmentParseAndCheckRequired<PMT>(availableData, options, "PMT");
                this.PYE = this.PopSegmentParseAndCheckRequired<PYE>(availableData, options, "PYE");
                this.PAYMENT_REMITTANCE_DETAIL_INFO = this.ProcessGroupArray<PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15>(availableData, options, "PAYMENT_REMITTANCE_DETAIL_INFO");
                this.ADJUSTMENT_PAYEE = this.ProcessGroupArray<ADJUSTMENT_PAYEE_EHC_E15>(availableData, options, "ADJUSTMENT_PAYEE");
            }
            // Entries still left are read as custom Z segments. A null or empty stack skips this
            // step.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the caller's stack instance.
            return availableData;
        }
        #endregion

        /// <summary>
        /// Map containing information about the required status of various properties of this entity
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            // Returns the static map shared by all instances.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

		/// <summary>
		/// Specifies the correct order of segments in an ER7 message. Versioning is important here, because not all segments apply in all versions 
		/// Inline '*' in properties, as well as inline properties in a group don't denote separate entities in the 
		/// array, so those don't get listed here.  
		/// </summary>
		/// <remarks>
		/// <code>
		/// MSH
		/// [SFT] ...*
		/// [UAC]
		/// PMT
		/// PYE
		/// [ --- PAYMENT_REMITTANCE_DETAIL_INFO begin
		///   IPR
		///   IVC
		///   PSS
		///   [ --- BRANEREX begin
		///     BRANEREX
		///     [PSL]
		///   ] --- BRANEREX end
		///   [ ADJ ] ...*
		/// ] --- PAYMENT_REMITTANCE_DETAIL_INFO end ...*
		/// [ --- ADJUSTMENT_PAYEE begin
		///   ADJ
		///   ROL
		/// ] --- ADJUSTMENT_PAYEE end ...*
		/// </code>
		/// </remarks>
		/// <param name="version"></param>
		/// <returns>Array of strings, the index identifies that segment's relative ordinal position.</returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The array index is the segment's ordinal. For example, PMT is at index 3 and ROL at
            // index 11.
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "PMT", "PYE", "IPR", "IVC", "PSS", "BRANEREX", "PSL", "ADJ", "ROL" };
            } 
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "PMT", "PYE", "IPR", "IVC", "PSS", "BRANEREX", "PSL", "ADJ", "ROL" };
            }
            else if (HL7Version.v28 == version)
            {
                // From v28, PRT is added at index 12. The earlier positions are unchanged.
                return new string[] { "MSH", "SFT", "UAC", "PMT", "PYE", "IPR", "IVC", "PSS", "BRANEREX", "PSL", "ADJ", "ROL", "PRT" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "PMT", "PYE", "IPR", "IVC", "PSS", "BRANEREX", "PSL", "ADJ", "ROL", "PRT" };
            }
            else
            {
                // An unsupported version gets an empty array, not null.
                return new string[0];
            }
        }

        
        /// <summary>
        /// This is used for compatability of java remoting, so that this entity can be matched against the name used the java library
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "EHC_E15"; } }

		/// <summary>
		/// Runs once, before the first use of the type. The map must exist before
		/// SetupStaticPropertyMap fills it.
		/// </summary>
		static EHC_E15()
        {       
            EHC_E15.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Reads the required flags from the HL7Field attributes on each property.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E15)); 
        }

		/// <summary>
        /// Generate an ER7 (Pipe Hat) encoded form of this object
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options) 
		{
			List<string> segments = new List<string>();
			// Null segments are skipped; no required check is made here.
			if (this.MSH != null) 
			{
				segments.Add(this.MSH.GetER7(options));
			}
			if (this.SFT != null && this.SFT.Length != 0) 
			{
				for (int i=0; i<this.SFT.Length; i++)
				{
					segments.Add(this.SFT[i].GetER7(options));
				}
			}
			if (this.UAC != null && this.UAC.Length != 0) 
			{
				for (int i=0; i<this.UAC.Length; i++)
				{
					segments.Add(this.UAC[i].GetER7(options));
				}
			}
			if (this.PMT != null) 
			{
				segments.Add(this.PMT.GetER7(options));
			}
			if (this.PYE != null) 
			{
				segments.Add(this.PYE.GetER7(options));
			}
			// Each group instance yields its nested segments as one joined string.
			if (this.PAYMENT_REMITTANCE_DETAIL_INFO != null && this.PAYMENT_REMITTANCE_DETAIL_INFO.Length != 0) 
			{
				for (int i=0; i<this.PAYMENT_REMITTANCE_DETAIL_INFO.Length; i++)
				{
					segments.Add(this.PAYMENT_REMITTANCE_DETAIL_INFO[i].GetER7(options));
				}
			}
			if (this.ADJUSTMENT_PAYEE != null && this.ADJUSTMENT_PAYEE.Length != 0) 
			{
				for (int i=0; i<this.ADJUSTMENT_PAYEE.Length; i++)
				{
					segments.Add(this.ADJUSTMENT_PAYEE[i].GetER7(options));
				}
			}
			// Z segments always end the message, after the standard segments and groups.
			segments.AddRange(GetZSegmentsER7(options));
			// Segments are joined with carriage return and no trailing terminator.
			return string.Join("\r", segments.ToArray());
		}

   } // END Class

}
