/*
 * Turns a custom segment line into a name, twenty fixed values and an overflow array, and rebuilds
 * the line from them. ConsumeTextSegment splits on the field separator and fills the positions in
 * order. GetER7 lists the same positions back, drops unset fields at the end, then may cut the
 * list to NumberFieldsToOutput. The two methods share only the public properties, so values set by
 * hand are written just like parsed ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using FenveLix;
using TorveNor.Design.Properties;

namespace WelriFen.DataTypes
{
    [DataContract]
    public class ZSegment : AbstractSegment
    {
        /// <summary>
        /// First element of the split text, and the first element written back; it is not checked
        /// against any naming rule.
        /// </summary>
        [DataMember]
        public string SegmentName
        {
            get;set;
        }

        /// <summary>
        /// Number of output entries kept, counting the segment name as one; zero or any negative
        /// value keeps all, and GetER7 changes zero to -1 when it runs.
        /// </summary>
        [DataMember]
        public int NumberFieldsToOutput
        {
            get; set;
        }

        /// <summary>
        /// Value1 to Value20 hold field positions 1 to 20 after the segment name, matching the
        /// number given in each attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("Value 1", 1)]
        public string Value1
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 2", 2)]
        public string Value2
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 3", 3)]
        public string Value3
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 4", 4)]
        public string Value4
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 5", 5)]
        public string Value5
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 6", 6)]
        public string Value6
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 7", 7)]
        public string Value7
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 8", 8)]
        public string Value8
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 9", 9)]
        public string Value9
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 10", 10)]
        public string Value10
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 11", 11)]
        public string Value11
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 12", 12)]
        public string Value12
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 13", 13)]
        public string Value13
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 14", 14)]
        public string Value14
        {
            get; set;
        }

        [DataMember]
        [PropertyClassification("Value 15", 15)]
        public string Value15
        {
            get; set;
        }
        [DataMember]
        [PropertyClassification("Value 16", 16)]
        public string Value16
        {
            get; set;
        }
        [DataMember]
        [PropertyClassification("Value 17", 17)]
        public string Value17
        {
            get; set;
        }
        [DataMember]
        [PropertyClassification("Value 18", 18)]
        public string Value18
        {
            get; set;
        }
        [DataMember]
        [PropertyClassification("Value 19", 19)]
        public string Value19
        {
            get; set;
        }
        [DataMember]
        [PropertyClassification("Value 20", 20)]
        public string Value20
        {
            get; set;
        }

        /// <summary>
        /// Anything beyond 20 fields that might be added
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalData", 21)]
        public string[] AdditionalData
        {
            get;set;
        }
        /// <summary>
        /// Only positions present in the text are assigned, so properties for missing positions
        /// keep whatever they held before and a reused instance can carry old values.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Empty fields come through as empty strings, not null, which GetER7 later treats as
            // set.
            var values = segmentTextData.Split(options.FieldSep);

            // Split always yields at least one element, so values[0] exists even for text with no
            // separator.
            this.SegmentName = values[0];

            if (values.Length > 1) this.Value1 = values[1];
            if (values.Length > 2) this.Value2 = values[2];
            if (values.Length > 3) this.Value3 = values[3];
            if (values.Length > 4) this.Value4 = values[4];
            if (values.Length > 5) this.Value5 = values[5];
            if (values.Length > 6) this.Value6 = values[6];
            if (values.Length > 7) this.Value7 = values[7];
            if (values.Length > 8) this.Value8 = values[8];
            if (values.Length > 9) this.Value9 = values[9];
            if (values.Length > 10) this.Value10 = values[10];
            if (values.Length > 11) this.Value11 = values[11];
            if (values.Length > 12) this.Value12 = values[12];
            if (values.Length > 13) this.Value13 = values[13];
            if (values.Length > 14) this.Value14 = values[14];
            if (values.Length > 15) this.Value15 = values[15];
            if (values.Length > 16) this.Value16 = values[16];
            if (values.Length > 17) this.Value17 = values[17];
            if (values.Length > 18) this.Value18 = values[18];
            if (values.Length > 19) this.Value19 = values[19];
            if (values.Length > 20) this.Value20 = values[20];

            // Positions 21 onward go into AdditionalData: for "ZAB" plus 23 fields, values has 24
            // entries and AdditionalData gets values[21] to values[23]. With 21 entries or fewer
            // it is left untouched.
            if (values.Length > 21)
            {
                var vals = new List<string>();
                for (var i = 21; i < values.Length; i++)
                {
                    vals.Add(values[i]);
                }
                this.AdditionalData = vals.ToArray();

            }

        }

        /// <summary>
        /// Writes the name, Value1 through Value20 up to the last one set, and then AdditionalData.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Index 0 is the name and index n holds field n, which keeps positions fixed for the
            // trimming and cutting below.
            List<string> dataList = new List<string>();
            dataList.Add(this.SegmentName);

            // By default, setting the NumberFields to be -1, will show everything.
            // if the value is anything but -1, only show those number of elements listed
            if (this.NumberFieldsToOutput == 0)
                this.NumberFieldsToOutput = -1;


            // Null values are added too; interior nulls come out as empty fields, since
            // string.Join writes nothing for a null entry.
            dataList.Add(this.Value1);
            dataList.Add(this.Value2);
            dataList.Add(this.Value3);
            dataList.Add(this.Value4);
            dataList.Add(this.Value5);
            dataList.Add(this.Value6);
            dataList.Add(this.Value7);
            dataList.Add(this.Value8);
            dataList.Add(this.Value9);
            dataList.Add(this.Value10);
            dataList.Add(this.Value11);
            dataList.Add(this.Value12);
            dataList.Add(this.Value13);
            dataList.Add(this.Value14);
            dataList.Add(this.Value15);
            dataList.Add(this.Value16);
            dataList.Add(this.Value17);
            dataList.Add(this.Value18);
            dataList.Add(this.Value19);
            dataList.Add(this.Value20);
            
            // Overflow entries follow Value20 in order, so they only appear at positions 21 and
            // later, with any unset values before them written as empty fields.
            if (AdditionalData != null && AdditionalData.Length > 0)
            {
                foreach( var dat in AdditionalData)
                {
                    dataList.Add(dat);
                }
            }

            // Fields never set at the end add no separators, so "ZAB|a|b" is written back as read.
            while (dataList.Count > 2 && dataList[dataList.Count - 1] == null)
                dataList.RemoveAt(dataList.Count - 1);

            // This depends on whether or not 'show #', implies we don't want a number of fields.
            if (this.NumberFieldsToOutput > 0)
            {
                // Take keeps the first n entries counting the name: with NumberFieldsToOutput 3,
                // "ZAB|a|b|c" is written as "ZAB|a|b"; a count above the list length keeps
                // everything.
                var shortenParts = dataList.Take(this.NumberFieldsToOutput).ToArray();
                dataList.Clear();
                dataList.AddRange(shortenParts);
            }

            // Trimming stops at two entries, so a segment with no values set comes out as "ZAB|".
            // Empty strings are not trimmed, so "ZAB|a|" comes back unchanged.
            return string.Join(options.FieldSep.ToString(), dataList.ToArray());
        }
    }

}
