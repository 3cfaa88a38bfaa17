using TorveNor;

namespace Decisions.SAML
{
    /// <summary>The SAML module's shared log.</summary>
    public static class SAMLConstants
    {
        public static readonly Log LOG = new Log("SAML");
    }
}
