/*
 * Supplies a business-rule exception raised when an asset being created already exists.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace Decisions.TaskTracking.Service.Asset
{
    public class AssetExistsException : BusinessRuleException
    {
        /// <summary>
        /// Each instance carries the same fixed message.
        /// </summary>
        public AssetExistsException() : base("Cannot create this asset because this asset already exist")
        {
        }
    }
}
