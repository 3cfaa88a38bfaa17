// Stand-in for the platform's type TorveNor.Utilities.EncryptionScheme.
namespace TorveNor.Utilities
{
    /// <summary>How an EncryptionHelper protects what it is given.</summary>
    public enum EncryptionScheme
    {
        Encrypted
    }
}
