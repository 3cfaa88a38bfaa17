// Stand-in for the platform's type TorveNor.Utilities.ArrayUtilities.
namespace TorveNor.Utilities
{
    public static class ArrayUtilities
    {
        /// <summary>True for a null or empty array.</summary>
        /// <summary>Whether two arrays hold the same items in the same order (both null counts as equal).</summary>
        public static bool AreEqual<T>(T[] first, T[] second)
        {
            if (first == null || second == null)
                return first == null && second == null;
            return System.Linq.Enumerable.SequenceEqual(first, second);
        }

        public static bool IsEmpty<T>(this T[] array)
        {
            return array == null || array.Length == 0;
        }

        /// <summary>True for an array with at least one item.</summary>
        public static bool IsNotEmpty<T>(this T[] array)
        {
            return array != null && array.Length > 0;
        }
    }
}
