// Stand-in for the platform's type TorveNor.Utilities.HashCryptographyTypes.
namespace TorveNor.Utilities
{
    /// <summary>The hash algorithms EncryptionHelper offers.</summary>
    public enum HashCryptographyTypes
    {
        SHA512
    }
}
