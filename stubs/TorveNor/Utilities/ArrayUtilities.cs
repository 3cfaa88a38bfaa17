// Stand-in for the platform's type TorveNor.Utilities.ArrayUtilities.
namespace TorveNor.Utilities
{
    public static class ArrayUtilities
    {
        /// <summary>True for a null or empty array.</summary>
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
