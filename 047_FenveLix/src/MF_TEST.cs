/*
 * Models a test master-file group of three segments: MFE, OM1 and Hxx. They are parsed from a
 * stack of segment strings and rendered back to carriage-return-separated text. CanConsume checks
 * the head text against MFE, then OM1, then Hxx, and stops at the first one that matches or that
 * IsRequired reports as required for the parser's version. ConsumeTextSegmentsForGroup pops the
 * three segments in that same order, and GetER7 writes them out in that order too. The required
 * flags sit in one static dictionary that the static constructor fills from this type and every
 * instance reads through MAP_OF_SEGMENT_TO_REQUIRED.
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
public class MF_TEST : AbstractGroup
{
    /// <summary>
    /// This dictionary is shared by all MF_TEST instances and built once by the static constructor.
    /// Instances reach it through MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
    private MFE mfe;
    private OM1 om1;
    private Hxx hxx;

    /// <summary>
    /// MFE is at position 4 for v23, v231 and v24, and at 5 for v25, v251 and v26. No attribute is
    /// listed for v27 on any property of this group.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("4 MFE", 4)] 
    [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    public MFE MFE {
        get { return mfe; }
        set { mfe = value; }
    }

    /// <summary>
    /// OM1 follows MFE by one position in each listed version and is required and non-repeating in
    /// all of them.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("5 OM1", 5)] 
    [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
      						 
    [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM1")]
      						 
    [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "OM1")]
      						 
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
      						 
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
      						 
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "OM1")]
      						 
    public OM1 OM1 {
        get { return om1; }
        set { om1 = value; }
    }

    /// <summary>
    /// Hxx is marked required in every listed version except v231, where it is optional. Its v23
    /// position of 17 matches its classification number, not the 6 or 7 used for the other
    /// versions.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("17 Hxx", 17)] 
    [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "Hxx")]
      						 
    [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    public Hxx Hxx {
        get { return hxx; }
        set { hxx = value; }
    }


    #region AbstractGroup Impl

    // used by inheritors to consume the text segments for this group.
    // This calls ParseTextIntoType with the appropriate type
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
                                // The three calls must stay in this order because each one
                                // consumes from the top of the shared stack.
                                this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
                            
                                this.OM1 = this.PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
                            
                                this.Hxx = this.PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
                            
    }

    // Call this to see if the next entity should be consumed by this group
    // The group should know how to consume it's individual tree of messages from the stack
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        // With "OM1|..." at the head, this check fails. If MFE is reported required, the method
        // returns false here; only when MFE is not required does the OM1 test run and return true.
        bool MFEResult = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
        if (MFEResult || this.IsRequired("MFE", options.Version))
        {
            return MFEResult;
        }
                bool OM1Result = availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase);
        if (OM1Result || this.IsRequired("OM1", options.Version))
        {
            return OM1Result;
        }
                // This is reached only when neither MFE nor OM1 matched and neither is reported
                // required. For v231, where Hxx is optional, text that is not Hxx falls through to
                // false.
                bool HxxResult = availableData.StartsWith("Hxx", StringComparison.OrdinalIgnoreCase);
        if (HxxResult || this.IsRequired("Hxx", options.Version))
        {
            return HxxResult;
        }
        return false;
    }

    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get
        {
            return SEGMENT_VERSION_REQUIRED_MAP;
        }
    }

    public override string HL7ENTITY_TYPE_NAME { get { return "MF_TEST"; } }

    #endregion

    /// <summary>
    /// This runs after the field initializer, so the dictionary handed to SetupStaticPropertyMap is
    /// never null.
    /// </summary>
    static MF_TEST()
    {
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST));
    }

    


        /// <summary>
        /// Each set member is rendered in the order MFE, OM1, Hxx. Null members and empty
        /// renderings are left out rather than written as blank lines.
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
                if (this.OM1 != null)
            {
                string hl7_segment_out = this.OM1.GetER7(options);
                if (!String.IsNullOrEmpty(hl7_segment_out))
                {
                    result.Add(hl7_segment_out);
                }
            }
                if (Hxx != null)
            {
                string hl7_segment_out = Hxx.GetER7(options);
                if (!String.IsNullOrEmpty(hl7_segment_out))
                {
                    result.Add(hl7_segment_out);
                }
            }
            
            // The parts are joined with carriage returns. An empty list yields an empty string,
            // and a single part is returned without any separator.
            return String.Join("\r", result.ToArray());
        }
}
}
