// Stand-in for the platform's type TorveNor.Utilities.ProcessorUtilities.
using System;

namespace TorveNor.Utilities
{
    public static class ProcessorUtilities
    {
        /// <summary>How many threads the platform runs API work on: one per processor.</summary>
        public static readonly int NO_OF_THREADS = Environment.ProcessorCount;
    }
}
