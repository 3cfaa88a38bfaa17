/*
 * Models a staff master-file group: MFE and STF, then seven optional segment lists (PRA, ORG, AFF,
 * LAN, EDU, CER and NTE). The group is parsed from a stack of segment strings and rendered back to
 * carriage-return-separated text. During parsing, CanConsume tests the head text against the
 * segments in declaration order, and ConsumeTextSegmentsForGroup then pops them in that same
 * order. It uses the single-value helper for MFE and STF and the array helper for the rest. GetER7
 * writes the members back in that declaration order. Per-version required flags come from a static
 * dictionary that is built once from this type's attributes and returned by
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
#region

using System.Collections.Generic;
using WelriFen.DataTypes;
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;

#endregion

namespace FenveLix
{
#pragma warning disable 109 // NOTE: new keyword for repeating AbstractType
[DataContract]
public class MF_STAFF : AbstractGroup
{
    /// <summary>
    /// This dictionary is shared by all MF_STAFF instances. It is filled once by the static
    /// constructor from the HL7Field attributes below and exposed through
    /// MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
    /// <summary>
    /// MFE and STF hold one segment each. The seven fields after them are arrays, because at least
    /// one listed version marks each of those segments as repeating.
    /// </summary>
    private MFE mfe;
    private STF stf;
    private PRA[] pra;
    private ORG[] org;
    private AFF[] aff;
    private LAN[] lan;
    private EDU[] edu;
    private CER[] cer;
    private NTE[] nte;

    /// <summary>
    /// The position shifts by version: 4 for v23, v231 and v24, 5 for v25 and v251, and 6 for v26
    /// and v27. MFE is required and non-repeating in all of them.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("4 MFE", 4)] 
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    public MFE MFE {
        get { return mfe; }
        set { mfe = value; }
    }

    /// <summary>
    /// STF always sits one position after MFE in each listed version, for example 5 after 4 in v24
    /// and 7 after 6 in v27.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("5 STF", 5)] 
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "STF")]
      						 
    [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "STF")]
      						 
    [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "STF")]
      						 
    [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "STF")]
      						 
    [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "STF")]
      						 
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "STF")]
      						 
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "STF")]
      						 
    public STF STF {
        get { return stf; }
        set { stf = value; }
    }

    /// <summary>
    /// PRA is marked non-repeating for v23, v231 and v24 but repeating for v25 and later. The
    /// property is an array either way, so a single PRA is held as a one-element array.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("7 PRA", 7)] 
    [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PRA")]
      						 
    [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRA")]
      						 
    [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "PRA")]
      						 
    [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PRA")]
      						 
    [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "PRA")]
      						 
    [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PRA")]
      						 
    [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PRA")]
      						 
    public PRA[] PRA {
        get { return pra; }
        set { pra = value; }
    }

    /// <summary>
    /// ORG has attributes only for v24, v25, v251, v26 and v27, and repeats in all of them except
    /// v24. Its classification number is 10 while AFF's is 9, yet ORG is declared, parsed and
    /// written before AFF.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("10 ORG", 10)] 
    [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "ORG")]
      						 
    [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "ORG")]
      						 
    [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "ORG")]
      						 
    [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "ORG")]
      						 
    [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "ORG")]
      						 
    public ORG[] ORG {
        get { return org; }
        set { org = value; }
    }

    /// <summary>
    /// AFF, LAN and CER carry attributes for v25, v251, v26 and v27 only, always optional and
    /// repeating.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("9 AFF", 9)] 
    [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "AFF")]
      						 
    [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "AFF")]
      						 
    [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "AFF")]
      						 
    [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "AFF")]
      						 
    public AFF[] AFF {
        get { return aff; }
        set { aff = value; }
    }

    /// <summary>
    /// For v251 the position is 10, one less than in the other versions. EDU, CER and NTE below
    /// show the same one-less offset for v251.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("11 LAN", 11)] 
    [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "LAN")]
      						 
    [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "LAN")]
      						 
    [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "LAN")]
      						 
    [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "LAN")]
      						 
    public LAN[] LAN {
        get { return lan; }
        set { lan = value; }
    }

    /// <summary>
    /// No attribute is listed for v23, v231 or v24, and the same holds for AFF, LAN, CER and NTE.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("12 EDU", 12)] 
    [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "EDU")]
      						 
    [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "EDU")]
      						 
    [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "EDU")]
      						 
    [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "EDU")]
      						 
    public EDU[] EDU {
        get { return edu; }
        set { edu = value; }
    }

    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("13 CER", 13)] 
    [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "CER")]
      						 
    [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "CER")]
      						 
    [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CER")]
      						 
    [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CER")]
      						 
    public CER[] CER {
        get { return cer; }
        set { cer = value; }
    }

    /// <summary>
    /// NTE is the last segment of this group in every listed version, at 14, or 13 for v251.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("14 NTE", 14)] 
    [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
      						 
    [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "NTE")]
      						 
    [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
      						 
    [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
      						 
    public NTE[] NTE {
        get { return nte; }
        set { nte = value; }
    }


    #region AbstractGroup Impl

    // used by inheritors to consume the text segments for this group.
    // This calls ParseTextIntoType with the appropriate type
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
                                // The calls must keep this order because each one takes from the
                                // top of the same stack. MFE and STF come first, then the lists,
                                // in declaration order.
                                this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
                            
                                this.STF = this.PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                            
                                // The array helper is used for every segment after STF. It matches
                                // these properties, which hold zero or more entries.
                                this.PRA = this.PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                            
                                this.ORG = this.PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                            
                                this.AFF = this.PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                            
                                this.LAN = this.PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                            
                                this.EDU = this.PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
                            
                                this.CER = this.PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
                            
                                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                            
    }

    // Call this to see if the next entity should be consumed by this group
    // The group should know how to consume it's individual tree of messages from the stack
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        // Each step returns as soon as a segment matches or is reported required, so only the
        // leading run of non-required segments can be skipped. For example, with "STF|..." and MFE
        // required, this first check returns false and STF is never looked at.
        bool MFEResult = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
        if (MFEResult || this.IsRequired("MFE", options.Version))
        {
            return MFEResult;
        }
                bool STFResult = availableData.StartsWith("STF", StringComparison.OrdinalIgnoreCase);
        if (STFResult || this.IsRequired("STF", options.Version))
        {
            return STFResult;
        }
                // This is reached only when neither MFE nor STF matched and IsRequired reported
                // neither of them as required. In that case "PRA|..." returns true here.
                bool PRAResult = availableData.StartsWith("PRA", StringComparison.OrdinalIgnoreCase);
        if (PRAResult || this.IsRequired("PRA", options.Version))
        {
            return PRAResult;
        }
                bool ORGResult = availableData.StartsWith("ORG", StringComparison.OrdinalIgnoreCase);
        if (ORGResult || this.IsRequired("ORG", options.Version))
        {
            return ORGResult;
        }
                bool AFFResult = availableData.StartsWith("AFF", StringComparison.OrdinalIgnoreCase);
        if (AFFResult || this.IsRequired("AFF", options.Version))
        {
            return AFFResult;
        }
                bool LANResult = availableData.StartsWith("LAN", StringComparison.OrdinalIgnoreCase);
        if (LANResult || this.IsRequired("LAN", options.Version))
        {
            return LANResult;
        }
                bool EDUResult = availableData.StartsWith("EDU", StringComparison.OrdinalIgnoreCase);
        if (EDUResult || this.IsRequired("EDU", options.Version))
        {
            return EDUResult;
        }
                bool CERResult = availableData.StartsWith("CER", StringComparison.OrdinalIgnoreCase);
        if (CERResult || this.IsRequired("CER", options.Version))
        {
            return CERResult;
        }
                // NTE is the last candidate. Any case of "nte" at the start of the text counts as
                // a match.
                bool NTEResult = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        if (NTEResult || this.IsRequired("NTE", options.Version))
        {
            return NTEResult;
        }
        // This is reached only when the text starts with none of the nine segment names and none
        // of them is reported required for the version.
        return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get
        {
            return SEGMENT_VERSION_REQUIRED_MAP;
        }
    }

    public override string HL7ENTITY_TYPE_NAME { get { return "MF_STAFF"; } }

    #endregion

    /// <summary>
    /// The field initializer has already created the dictionary, and this runs once per type before
    /// the first instance or static member is used.
    /// </summary>
    static MF_STAFF()
    {
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_STAFF));
    }

    


        /// <summary>
        /// The single segments MFE and STF are written first, then each array in declaration order.
        /// Null members add nothing, and so do renderings that are null or empty.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            if (this.MFE != null)
            {
                string hl7_segment_out = this.MFE.GetER7(options);
                if (!String.IsNullOrEmpty(hl7_segment_out))
                {
                    result.Add(hl7_segment_out);
                }
            }
                if (this.STF != null)
            {
                string hl7_segment_out = this.STF.GetER7(options);
                if (!String.IsNullOrEmpty(hl7_segment_out))
                {
                    result.Add(hl7_segment_out);
                }
            }
                // A null or zero-length array is skipped. Otherwise every element is rendered in
                // index order, so a two-element PRA array produces two lines in array order.
                if (this.PRA != null && this.PRA.Length > 0)
            {
                 for (int i = 0; i < this.PRA.Length; i++)
                {
                    string hl7_segment_out = this.PRA[i].GetER7(options);
                    if (!String.IsNullOrEmpty(hl7_segment_out))
                    {
                        result.Add(hl7_segment_out);
                    }
                }
            }
                if (this.ORG != null && this.ORG.Length > 0)
            {
                 for (int i = 0; i < this.ORG.Length; i++)
                {
                    string hl7_segment_out = this.ORG[i].GetER7(options);
                    if (!String.IsNullOrEmpty(hl7_segment_out))
                    {
                        result.Add(hl7_segment_out);
                    }
                }
            }
                if (this.AFF != null && this.AFF.Length > 0)
            {
                 for (int i = 0; i < this.AFF.Length; i++)
                {
                    string hl7_segment_out = this.AFF[i].GetER7(options);
                    if (!String.IsNullOrEmpty(hl7_segment_out))
                    {
                        result.Add(hl7_segment_out);
                    }
                }
            }
                if (this.LAN != null && this.LAN.Length > 0)
            {
                 for (int i = 0; i < this.LAN.Length; i++)
                {
                    string hl7_segment_out = this.LAN[i].GetER7(options);
                    if (!String.IsNullOrEmpty(hl7_segment_out))
                    {
                        result.Add(hl7_segment_out);
                    }
                }
            }
                if (this.EDU != null && this.EDU.Length > 0)
            {
                 for (int i = 0; i < this.EDU.Length; i++)
                {
                    string hl7_segment_out = this.EDU[i].GetER7(options);
                    if (!String.IsNullOrEmpty(hl7_segment_out))
                    {
                        result.Add(hl7_segment_out);
                    }
                }
            }
                if (this.CER != null && this.CER.Length > 0)
            {
                 for (int i = 0; i < this.CER.Length; i++)
                {
                    string hl7_segment_out = this.CER[i].GetER7(options);
                    if (!String.IsNullOrEmpty(hl7_segment_out))
                    {
                        result.Add(hl7_segment_out);
                    }
                }
            }
                if (this.NTE != null && this.NTE.Length > 0)
            {
                 for (int i = 0; i < this.NTE.Length; i++)
                {
                    string hl7_segment_out = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(hl7_segment_out))
                    {
                        result.Add(hl7_segment_out);
                    }
                }
            }
            
            // The collected segments are joined with carriage returns and no trailing separator.
            // For example, MFE, STF and one NTE give three lines separated by two carriage
            // returns.
            return String.Join("\r", result.ToArray());
        }
}
}
