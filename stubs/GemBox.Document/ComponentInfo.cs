// Stand-in for GemBox.Document.ComponentInfo (the licence of the GemBox.Document library).
using System;

namespace GemBox.Document
{
    /// <summary>
    /// The library's licence. The stand-in has no licence server to check a key with, so it
    /// accepts no key: SetLicense refuses every key it is given.
    /// </summary>
    public static class ComponentInfo
    {
        public static void SetLicense(string serialKey)
        {
            throw new InvalidOperationException("GemBox.Document licence key \"" + serialKey + "\" is not valid.");
        }
    }
}
