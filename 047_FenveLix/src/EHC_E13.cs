/*
 * Holds one EHC_E13 message as typed segment properties and converts it from HL7 text and back to
 * ER7 text. ConsumeTextSegments fills the properties in wire order from a shared stack of segment
 * strings, choosing a branch by the HL7 version in the parser options, then hands any leftover
 * entries to the Z-segment handler. GetER7 walks the same properties in the same order, skips
 * empty ones, adds Z segments last and joins everything with carriage returns. A static map of
 * required flags is built once per type and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 * GetSegmentListForVersion gives each segment name's ordinal position for a version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <remarks>
	/// Represents an HL7 EHC_E13 message structure.<br/>
	/// On the wire, this structure looks like:<br/>
	/// <code>
	/// MSH
	/// [SFT] ...*
	/// [UAC]
	/// MSA
	/// [ERR] ...*
	/// RFI
	/// [CTD] ...*
	/// IVC
	/// PSS
	/// BRANEREX
	/// [PID] 
	/// PSL
	///  RSP (PSS^E12^PSS_E12) request definition
	/// </code>
	/// </remarks>
    [DataContract]
	public class EHC_E13 : AbstractMessage
	{
        /// <summary>
        /// Shared by every EHC_E13 instance rather than held per object; it is created and filled
        /// once in the static constructor, so it is ready before any instance can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Default constructor for serialization 
        /// </summary>
        public EHC_E13() : base()
        {
            // When the base constructor leaves MSH null, this step is skipped and the message type
            // stays unset, so callers that build MSH later must set the EHC/E13 type themselves.
            if (base.MSH != null) 
            {
                // Replaces any message type the base constructor put on MSH with a fresh value, so
                // every newly built instance carries code EHC and trigger event E13.
                base.MSH.MessageType = new FenveLix.MSG()
                {
                    MessageCode = "EHC",
                    TriggerEvent = "E13"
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
        /// MSA (Message Acknowledgment Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("MSA", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
		public MSA MSA { get; set; }
        /// <summary>
        /// ERR (Error Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("ERR", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
		public ERR[] ERR { get; set; }
        /// <summary>
        /// RFI (Request for Information Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("RFI", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "RFI")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "RFI")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "RFI")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "RFI")]
		public RFI RFI { get; set; }
        /// <summary>
        /// CTD (Contact Data) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("CTD", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
		public CTD[] CTD { get; set; }
        /// <summary>
        /// IVC (Invoice Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("IVC", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "IVC")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "IVC")]
		public IVC IVC { get; set; }
        /// <summary>
        /// PSS (Product/Service Section Header Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("PSS", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PSS")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PSS")]
		public PSS PSS { get; set; }
        /// <summary>
        /// BRANEREX (Product/Service Group Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("BRANEREX", 10)]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "BRANEREX")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "BRANEREX")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "BRANEREX")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "BRANEREX")]
		public BRANEREX BRANEREX { get; set; }
        /// <summary>
        /// PID (Patient Identification Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("PID", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PID")]
		public PID PID { get; set; }
        /// <summary>
        /// PSL (Product/Service Line Item Segment) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("PSL", 12)]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PSL")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PSL")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PSL")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PSL")]
		public PSL PSL { get; set; }
        /// <summary>
        /// REQUEST (EHC_E13_REQUEST) DataMember.  
        /// </summary>

        [DataMember]

        [TorveNor.Design.Properties.PropertyClassification("REQUEST", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "REQUEST_EHC_E13")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "REQUEST_EHC_E13")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "REQUEST_EHC_E13")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "REQUEST_EHC_E13")]
		public REQUEST_EHC_E13[] REQUEST { get; set; }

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
		// These are four separate if blocks, not an else-if chain, but options.Version can match
		// only one of them, so at most one block runs. A version outside v26, v27, v28 and v281
		// parses no named segments at all and leaves everything on the stack for the Z-segment
		// step. A null options object fails here on the Version read.
		if (HL7Version.v26 == options.Version)
            {
                // Every call in this block reads from the same stack, so the order of the calls
                // must follow the wire order MSH, SFT, UAC, MSA and onward. Moving one call would
                // change which entries the later calls see. Repeating segments such as SFT use the
                // Array variant and are stored as arrays.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                // MSA is a single segment, so the non-array helper is used and the property holds
                // one object, not an array.
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                // RFI comes after ERR and before CTD on the wire, so it is read between those two
                // array reads to stay in sequence.
                this.RFI = this.PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
                this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
                this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
                this.PSS = this.PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
                // BRANEREX is read as a single segment right after PSS, matching its ordinal 10 in
                // the property attributes and in GetSegmentListForVersion.
                this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
                // PID and PSL are marked not required in their attributes for every version, yet
                // they go through the same single-segment helper as the required segments.
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PSL = this.PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
                // REQUEST is a repeating group and is read last, after all the plain segments, so
                // it works on whatever the earlier calls left on the stack. The group name passed
                // here is "REQUEST", while the attribute names it REQUEST_EHC_E13.
                this.REQUEST = this.ProcessGroupArray<REQUEST_EHC_E13>(availableData, options, "REQUEST");
            }
            // Same sequence as the v26 block. Any change to one version's order has to be repeated
            // in each of the four blocks to keep them consistent.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.RFI = this.PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
                this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
                this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
                this.PSS = this.PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
                this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PSL = this.PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
                this.REQUEST = this.ProcessGroupArray<REQUEST_EHC_E13>(availableData, options, "REQUEST");
            }
            // In the attributes, v28 marks REQUEST as not required, while v26, v27 and v281 mark
            // it required. The parsing calls here are the same as in the other versions.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.RFI = this.PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
                this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
                this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
                this.PSS = this.PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
                this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PSL = this.PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
                this.REQUEST = this.ProcessGroupArray<REQUEST_EHC_E13>(availableData, options, "REQUEST");
            }
            // The v281 branch matches the others call for call; only the version test differs.
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.RFI = this.PopSegmentParseAndCheckRequired<RFI>(availableData, options, "RFI");
                this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
                this.IVC = this.PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");
                this.PSS = this.PopSegmentParseAndCheckRequired<PSS>(availableData, options, "PSS");
                this.BRANEREX = this.PopSegmentParseAndCheckRequired<BRANEREX>(availableData, options, "BRANEREX");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PSL = this.PopSegmentParseAndCheckRequired<PSL>(availableData, options, "PSL");
                this.REQUEST = this.ProcessGroupArray<REQUEST_EHC_E13>(availableData, options, "REQUEST");
            }
            // The null check lets a null stack pass through without error. The count check means
            // Z-segment handling runs only when entries remain after the named segments and groups
            // have taken theirs.
            if (availableData != null && availableData.Count > 0)
            {
                // Gives every entry left unclaimed by the named segments, including those left
                // when the version matched no branch, to the Z-segment reader, whose output later
                // appears at the end of GetER7.
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack object it was given, so the caller sees whatever the calls
            // above left in it, not a copy.
            return availableData;
        }
        #endregion

        /// <summary>
        /// Map containing information about the required status of various properties of this entity
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED 
        {
            // Every instance returns the one static dictionary, so a change made to it through any
            // instance would be seen by all EHC_E13 objects.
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
		/// MSA
		/// [ERR] ...*
		/// RFI
		/// [CTD] ...*
		/// IVC
		/// PSS
		/// BRANEREX
		/// [PID] 
		/// PSL
		///  RSP (PSS^E12^PSS_E12) request definition
		/// </code>
		/// </remarks>
		/// <param name="version"></param>
		/// <returns>Array of strings, the index identifies that segment's relative ordinal position.</returns>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // The list goes on past PSL with OBR, NTE, OBX and TXA, which have no properties on
            // this class. Positions count from zero: MSH is 0, MSA is 3 and PSL is 11, so these
            // four follow at 12 through 15.
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX", "TXA" };
            } 
            else if (HL7Version.v27 == version)
            {
                // Same sixteen names in the same order as v26.
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX", "TXA" };
            }
            else if (HL7Version.v28 == version)
            {
                // Same sixteen names in the same order as v26 and v27.
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX", "TXA" };
            }
            else if (HL7Version.v281 == version)
            {
                // Same sixteen names in the same order as the other three versions.
                return new string[] { "MSH", "SFT", "UAC", "MSA", "ERR", "RFI", "CTD", "IVC", "PSS", "BRANEREX", "PID", "PSL", "OBR", "NTE", "OBX", "TXA" };
            }
            else
            {
                // An unrecognised version gets an empty array, not null, so callers can loop over
                // the result without a null check.
                return new string[0];
            }
        }

        
        /// <summary>
        /// This is used for compatability of java remoting, so that this entity can be matched against the name used the java library
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "EHC_E13"; } }

		/// <summary>
		/// The runtime runs this once, before the first instance is created or a static member is
		/// used. It creates the dictionary, then passes it together with this class's type to
		/// SetupStaticPropertyMap to fill it.
		/// </summary>
		static EHC_E13()
        {       
            // The dictionary must exist before SetupStaticPropertyMap receives it, since that call
            // fills this instance in place.
            EHC_E13.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // Passes typeof(EHC_E13), so the map is built for this class and not for the base
            // message type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EHC_E13)); 
        }

		/// <summary>
        /// Generate an ER7 (Pipe Hat) encoded form of this object
        /// </summary>
        /// <param name="options"></param>
        /// <returns></returns>
        public override string GetER7(HL7ParserOptions options) 
		{
			// Collects one string for each segment or group in wire order; the order of the Add
			// calls below is the output order and mirrors the parse order in ConsumeTextSegments.
			List<string> segments = new List<string>();
			// Null properties are skipped, not written as empty segments, so a message missing a
			// required MSA or RFI still produces text with that segment absent.
			if (this.MSH != null) 
			{
				segments.Add(this.MSH.GetER7(options));
			}
			// A null array and an empty array are both skipped. Otherwise each element is written
			// in index order, for example SFT of length 2 adds SFT[0] then SFT[1].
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
			// MSA is written after all SFT and UAC entries, keeping the acknowledgment segment in
			// its ordinal slot 3.
			if (this.MSA != null) 
			{
				segments.Add(this.MSA.GetER7(options));
			}
			if (this.ERR != null && this.ERR.Length != 0) 
			{
				for (int i=0; i<this.ERR.Length; i++)
				{
					segments.Add(this.ERR[i].GetER7(options));
				}
			}
			// RFI sits between the ERR array and the CTD array, matching the parse order.
			if (this.RFI != null) 
			{
				segments.Add(this.RFI.GetER7(options));
			}
			if (this.CTD != null && this.CTD.Length != 0) 
			{
				for (int i=0; i<this.CTD.Length; i++)
				{
					segments.Add(this.CTD[i].GetER7(options));
				}
			}
			if (this.IVC != null) 
			{
				segments.Add(this.IVC.GetER7(options));
			}
			if (this.PSS != null) 
			{
				segments.Add(this.PSS.GetER7(options));
			}
			// BRANEREX, PID and PSL are each written only when set, in that fixed order after PSS.
			if (this.BRANEREX != null) 
			{
				segments.Add(this.BRANEREX.GetER7(options));
			}
			if (this.PID != null) 
			{
				segments.Add(this.PID.GetER7(options));
			}
			if (this.PSL != null) 
			{
				segments.Add(this.PSL.GetER7(options));
			}
			// Each REQUEST group entry supplies its own ER7 string from its GetER7 call, and that
			// string is added to the list as a single item.
			if (this.REQUEST != null && this.REQUEST.Length != 0) 
			{
				for (int i=0; i<this.REQUEST.Length; i++)
				{
					segments.Add(this.REQUEST[i].GetER7(options));
				}
			}
			// Z segments are always placed after every named segment and group, whatever order
			// they held in the source text.
			segments.AddRange(GetZSegmentsER7(options));
			// Joined with a single carriage return and no trailing separator. For example, with
			// only MSH and MSA set and no Z segments, the result is the MSH text, then "\r", then
			// the MSA text. With nothing set at all, the result is an empty string.
			return string.Join("\r", segments.ToArray());
		}

   } // END Class

}
