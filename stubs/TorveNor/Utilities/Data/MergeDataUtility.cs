// Stand-in for the platform's type TorveNor.Utilities.Data.MergeDataUtility.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.Utilities.Data
{
    /// <summary>Merges data into texts: each "{path}" (a data name, then members: "{Order.Total}") becomes the value there.</summary>
    public static class MergeDataUtility
    {
        private static readonly Regex field = new Regex(@"\{([^{}]+)\}");

        /// <summary>
        /// Merges the data into the text; false where a field has no value in the data (such a
        /// field merges as empty text when blankMissing, else stays as it is) or there is no text.
        /// </summary>
        public static bool TryToMerge(string text, DataPair[] data, out string merged, bool blankMissing)
        {
            if (text == null)
            {
                merged = null;
                return false;
            }
            bool all = true;
            merged = field.Replace(text, m =>
            {
                object value;
                if (DataUtilities.TryGetValue(data ?? new DataPair[0], m.Groups[1].Value.Trim(), out value))
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
                all = false;
                return blankMissing ? string.Empty : m.Value;
            });
            return all;
        }

        public static bool TryToMerge(string text, IDictionary<string, object> data, out string merged, bool blankMissing)
        {
            return TryToMerge(text, (data ?? new Dictionary<string, object>()).Select(d => new DataPair(d.Key, d.Value)).ToArray(), out merged, blankMissing);
        }
    }
}
