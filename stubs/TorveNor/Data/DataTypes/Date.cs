// Stand-in for the platform's type TorveNor.Data.DataTypes.Date.
using System;
using System.Runtime.Serialization;

namespace TorveNor.Data.DataTypes
{
    /// <summary>A calendar date, without a time of day.</summary>
    [DataContract]
    public class Date
    {
        public Date()
        {
        }

        /// <summary>The date of a DateTime.</summary>
        public Date(DateTime value)
        {
            Value = value.Date;
        }

        /// <summary>The date, or null when there is none.</summary>
        [DataMember]
        public DateTime? Value { get; set; }

        /// <summary>The date of a DateTime.</summary>
        public static explicit operator Date(DateTime value)
        {
            return new Date { Value = value.Date };
        }
    }
}
