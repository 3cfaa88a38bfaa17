// Stand-in for the platform's type TorveNor.Data.DataTypes.Date.
using System;
using System.Runtime.Serialization;

namespace TorveNor.Data.DataTypes
{
    /// <summary>A calendar date, without a time of day.</summary>
    [DataContract]
    public class Date
    {
        [DataMember]
        public DateTime Value { get; set; }

        /// <summary>The date of a DateTime (added by issue 7).</summary>
        public static explicit operator Date(DateTime value)
        {
            return new Date { Value = value.Date };
        }
    }
}
