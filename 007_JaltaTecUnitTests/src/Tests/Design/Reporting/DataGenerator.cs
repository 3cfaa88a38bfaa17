/*
 * Holds fixed lists of sample names and categories and a helper that picks one element at random
 * using a Random supplied by the caller.
 */
using System;

namespace JaltaTec.UnitTests.Tests.Design.Reporting
{
    class DataGenerator
    {
        private static Random r = new Random();
        public static string[] diagnosis = new string[] { "Heart", "Accident", "Surgery", "Other"};
        private static string[] services = new string[] { "OB", "Med Surg", "General Med", "Internal", "Cardiology", "Pediactric", "Radiology" };
        public static string[] agentLastNames = new string[] { "Smith", "Jones", "Robertson", "Bell", "Carlson", "Allen", "Russel", "Jordon", "Gardner", "Hammond", "Davidson", "Emmonds", "Franks", "James", "Killington", "Osmond" };
        public static string[] agentFirstNames = new string[] {"A", "C", "L", "Z", "B", "M", "N", "O" };

        private static string[] transferTypeNames = new string[] { "Referral", "Emergency", "Other" };

        public static string GetRandom(string[] values, Random r)
        {
            // Next(1, Length + 1) returns 1 to Length, and subtracting one gives an index from 0
            // to Length - 1. For the eight first names that is 0 to 7. An empty array fails on the
            // index.
            int i = r.Next(1, values.Length + 1) - 1;
            return values[i];
        }
    }
}
