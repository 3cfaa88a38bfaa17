/*
 * Holds the order group of an HL7 OMS_O01 message: one ORC segment followed by repeating
 * ORDER_DETAIL subgroups. Parsing, matching and ER7 output all follow that order, and the
 * per-version required flags live in a static map that the static constructor fills once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Represents the HL7 Group .
    /// <para>Last updated for: v2.8.1</para>
    /// </summary>
    [DataContract]
    public class ORDER_OMS_O01 : AbstractGroup
    {
        public override string HL7ENTITY_TYPE_NAME => "ORDER"; 
        static  Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(); 
        public ORDER_OMS_O01()
        { }
        static ORDER_OMS_O01()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMS_O01));
        }
	[DataMember]
        [PropertyClassification("48 ORC", 48)]
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
	/// <summary>
	/// Declared for v23 and v231 only, with different positions (49 and 45); PropertyClassification
	/// uses the v23 number.
	/// </summary>
	[DataMember]
        [PropertyClassification("49 ORDER_DETAIL", 49)]
        [HL7Field(HL7Version.v23, 49, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_OMS_O01")]
        [HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_OMS_O01")]
        public ORDER_DETAIL_OMS_O01[] ORDER_DETAIL { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
		  this.ORC = this.PopSegmentParseAndCheckRequired<FenveLix.ORC>(availableData, options, "ORC");
		  this.ORDER_DETAIL = this.ProcessGroupArray<FenveLix.ORDER_DETAIL_OMS_O01>(availableData, options, "ORDER_DETAIL");
        }

        /// <summary>
        /// Returns true for text starting with ORC in any case. Otherwise it returns false if ORC
        /// is reported required for the version, and only then asks a temporary
        /// ORDER_DETAIL_OMS_O01 instance whether it matches.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
          bool canConsumeChild = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
          if (IsRequired("ORC", options.Version) || canConsumeChild)
            return canConsumeChild;
          var tmp_ORDER_DETAIL = new FenveLix.ORDER_DETAIL_OMS_O01();
          canConsumeChild = tmp_ORDER_DETAIL.CanConsume(availableData, options);
          if (IsRequired("ORDER_DETAIL", options.Version) || canConsumeChild)
            return canConsumeChild;          
          return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
          get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Emits ORC first and then each detail group's text, skipping nulls and empty results and
        /// separating the pieces with a carriage return.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
          List<string> segments = new List<string>();
          if(this.ORC != null)
          {
              string subSegmentValue = this.ORC.GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
          }
          if(this.ORDER_DETAIL != null && this.ORDER_DETAIL.Length > 0)
          {
            for(int i = 0; i < this.ORDER_DETAIL.Length; i++)
            {
              string subSegmentValue = this.ORDER_DETAIL[i].GetER7(options);
              if (!string.IsNullOrEmpty(subSegmentValue))
                segments.Add(subSegmentValue);
            }
          }
          return string.Join("\r", segments.ToArray());
        }
    }
}
