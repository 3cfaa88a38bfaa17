/*
 * Models a group of two segments, MFE followed by Hxx, that is parsed from segment text and
 * written back to it. During parsing, CanConsume looks at the text at the head of the input and
 * decides whether this group should take it. ConsumeTextSegmentsForGroup then pops MFE and Hxx off
 * the shared stack in that fixed order. GetER7 does the reverse: it renders each segment that is
 * set and joins them with carriage returns. The per-version required flags live in one static
 * dictionary, which the static constructor fills from this type and every instance exposes through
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
public class MF_SITE_DEFINED : AbstractGroup
{
    /// <summary>
    /// This dictionary is shared by every instance of the class. It is filled once by the static
    /// constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
    /// </summary>
    private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();
    private MFE mfe;
    private Hxx hxx;

    /// <summary>
    /// Each listed version has its own HL7Field, and the position depends on the version: MFE is 6
    /// for v26 and v27 but 5 for v25 and v251. Both properties are marked required and
    /// non-repeating in every version listed.
    /// </summary>
    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("5 MFE", 5)] 
    [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
      						 
    public MFE MFE {
        get { return mfe; }
        set { mfe = value; }
    }

    [ DataMember() ][TorveNor.Design.Properties.PropertyClassification("6 Hxx", 6)] 
    [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "Hxx")]
      						 
    public Hxx Hxx {
        get { return hxx; }
        set { hxx = value; }
    }


    #region AbstractGroup Impl

    // used by inheritors to consume the text segments for this group.
    // This calls ParseTextIntoType with the appropriate type
    internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
    {
                                // These calls follow the order of the segments on the stack, so
                                // they must stay MFE first, then Hxx.
                                this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
                            
                                this.Hxx = this.PopSegmentParseAndCheckRequired<Hxx>(availableData, options, "Hxx");
                            
    }

    // Call this to see if the next entity should be consumed by this group
    // The group should know how to consume it's individual tree of messages from the stack
    internal override bool CanConsume(string availableData, HL7ParserOptions options)
    {
        // This is a case-insensitive prefix test, so "mfe|..." also matches. A match returns true.
        // If MFE does not match but IsRequired reports it as required for the parser's version,
        // the method returns false here and never checks Hxx.
        bool MFEResult = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
        if (MFEResult || this.IsRequired("MFE", options.Version))
        {
            return MFEResult;
        }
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

    public override string HL7ENTITY_TYPE_NAME { get { return "MF_SITE_DEFINED"; } }

    #endregion

    /// <summary>
    /// Static field initializers run before this body, so the dictionary already exists when it is
    /// passed in.
    /// </summary>
    static MF_SITE_DEFINED()
    {
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_SITE_DEFINED));
    }

    


        public override String GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            if (MFE != null)
            {
                string hl7_segment_out = MFE.GetER7(options);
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
            
            // Null members and empty renderings add nothing. With both unset the result is an
            // empty string, and with only one set there is no separator.
            return String.Join("\r", result.ToArray());
        }
}
}
