using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;


using TorveNor.ServiceLayer.Actions;
using FenveLix;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Properties;
using TorveNor;
namespace FenveLix
{
    /// <summary>
    /// Holds both the version 2.3.1/2.4 properties and the version 2.5-and-later properties for the
    /// same three components. The HL7Field attributes tie each property to a version, so only one
    /// set is expected to carry values for a given message, and both sets share component positions
    /// 1 to 3.
    /// </summary>
    [DataContract]
    public class PRL : AbstractDataType
    {
        #region FIELDS
    
        /// <summary>
        /// 1 OBX-3 observation identifier of parent result
        /// </summary>
        [DataMember]
        [PropertyClassification("1 OBX3 observation identifier of parent result", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
        public CE OBX3observationidentifierofparentresult { get; set; }


        /// <summary>
        /// 2 OBX-4 subID of parent result
        /// </summary>
        [DataMember]
        [PropertyClassification("2 OBX4 subID of parent result", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string OBX4subIDofparentresult { get; set; }


        /// <summary>
        /// 3 part of OBX-5 - observation result from parent
        /// </summary>
        [DataMember]
        [PropertyClassification("3 part of OBX5 observation result from parent", 3)]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TX")]
        public string partofOBX5observationresultfromparent { get; set; }

    #region V2.5
    /// <summary>
    /// 1 - Parent Observation Identifier
    /// </summary>
    [DataMember]
    [PropertyClassification("1 Parent Observation Identifier", 1)]
    [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
    [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
    [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
    [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
    [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
    [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
    public CWE ParentObservationIdentifier { get; set; }


        #endregion


    #region V2.5
    /// <summary>
    /// 2 - Parent Observation Subidentifier
    /// </summary>
    [DataMember]
    [PropertyClassification("2 Parent Observation Subidentifier", 2)]
    [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
    [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
    public string ParentObservationSubidentifier { get; set; }


        #endregion


    #region V2.5
    /// <summary>
    /// 3 - Parent Observation Value Descriptor
    /// </summary>
    [DataMember]
    [PropertyClassification("3 Parent Observation Value Descriptor", 3)]
    [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TX")]
    [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TX")]
    [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "TX")]
    [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "TX")]
    [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "TX")]
    [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "TX")]
    public string ParentObservationValueDescriptor { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// Writes the version 2.3.1/2.4 set when any of it is filled, otherwise the version
        /// 2.5-and-later set, as components 1 to 3. The order of the Add calls fixes each value's position in the output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            // The list order is the wire order. Moving an Add shifts every later value into a
            // different component.
            List<string> messageParts = new List<string>();
            // Composite values go through GetER7TextForDataPart to become text. Plain string
            // properties are added as they are.
            if (OBX3observationidentifierofparentresult != null || !string.IsNullOrEmpty(OBX4subIDofparentresult) || !string.IsNullOrEmpty(partofOBX5observationresultfromparent))
            {
                messageParts.Add(GetER7TextForDataPart(OBX3observationidentifierofparentresult, options));
                messageParts.Add(OBX4subIDofparentresult);
                messageParts.Add(partofOBX5observationresultfromparent);
            }
            else
            {
                messageParts.Add(GetER7TextForDataPart(this.ParentObservationIdentifier, options));
                messageParts.Add(this.ParentObservationSubidentifier);
                messageParts.Add(this.ParentObservationValueDescriptor);
            }
            // Join writes an empty component for each null or empty string, so "A^^" comes out for
            // one filled value. The cleanup call then removes the trailing separators this leaves
            // when the later components are unset.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), messageParts.ToArray()), options);
        }
    }
}
