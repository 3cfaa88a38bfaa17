/*
 * Reads and writes an order group made of one ORC segment followed by a list of order-detail
 * subgroups. ConsumeTextSegmentsForGroup fills both members from one stack of segment strings that
 * it shares with the rest of the parse. CanConsume decides from a single leading segment whether
 * this group could start there. GetER7 writes the members back in the same order they are read.
 * Which members count as required comes from a static dictionary shared by every instance, filled
 * once in the static constructor through SetupStaticPropertyMap with this type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;




namespace FenveLix
{
    [DataContract]
    public class ORDER_OMN_O01 : AbstractGroup
    {
        /// <summary>
        /// C# runs static field initializers before the static constructor body, so the dictionary
        /// declared below already exists when it is handed to SetupStaticPropertyMap here.
        /// </summary>
        static ORDER_OMN_O01(){
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMN_O01));
        }

        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string,bool>();

        [DataMember]
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True,"ORC")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True,"ORC")]
        [PropertyClassification("48 ORC", 48)]
        public ORC ORC { get; set; }

        [DataMember]
        [HL7Field(HL7Version.v23, 49, HL7Repeat.True, HL7Required.False,"ORDER_DETAIL_OMN_O01")]
        [HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False,"ORDER_DETAIL_OMN_O01")]
        [PropertyClassification("49 ORDER_DETAIL", 49)]
        public ORDER_DETAIL_OMN_O01[] ORDER_DETAIL { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {            
            // ORC is taken before the detail groups because both calls read the same stack;
            // swapping them would search for details while the ORC is still on top.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_OMN_O01>(availableData, options, "ORDER_DETAIL" );
    
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
            // Once ORC is required for the version or is present, the leading segment alone
            // decides the answer. For example, with ORC required, a segment starting with anything
            // else returns false without the details being checked.
            if (this.IsRequired("ORC", options.Version) || startsWithORC)
            {
                 return startsWithORC;
            }

            // A throwaway detail group is built only to ask whether that subgroup could begin at
            // this segment; the instance is discarded afterwards.
            var orderDetail = new ORDER_DETAIL_OMN_O01();
            var canConsumeOrderDetail = orderDetail.CanConsume(availableData, options);
            if (this.IsRequired("ORDER_DETAIL", options.Version) || canConsumeOrderDetail)
            {
                 return canConsumeOrderDetail;
            }
            return false;
        }

        




        protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }


        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageStrings = new List<string>();
            if (this.ORC != null)
            {
                var orc = this.ORC.GetER7(options);
                if(!string.IsNullOrEmpty(orc))
                {
                    messageStrings.Add(orc);
                }
            }
            if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
            {
                for (int i = 0; i < ORDER_DETAIL.Length; ++i)
                {
                    var order_detail = ORDER_DETAIL[i].GetER7(options);
                    if(!string.IsNullOrEmpty(order_detail))
                    {
                        messageStrings.Add(order_detail);
                    }
                }
            }

            // Null members and empty strings are skipped, so no blank segments appear. For
            // example, an ORC giving "X" and two details giving "Y" and "Z" produce "X\rY\rZ";
            // with nothing set, the result is the empty string.
            return string.Join( "\r", messageStrings.ToArray() );
        }
    }
}
