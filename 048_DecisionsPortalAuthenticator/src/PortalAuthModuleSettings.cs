/*
 * Exposes a single string setting as a public property on a partial settings class derived from
 * AbstractModuleSettings, storing it in UrlForAlternatePortalField.
 */
using TorveNor;
using TorveNor.Data.Audit;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.Design.Flow.Service.Services;
using TorveNor.Design.Form;
using TorveNor.Design.Form.StateItems;
using TorveNor.Design.ProcessModels.DataTypes;
using TorveNor.Design.ProcessModels.Entity;
using TorveNor.Design.ProcessModels.Services;
using TorveNor.Design.Properties;
using TorveNor.Design.Security;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Utilities;
using Decisions.PortalAuthenticator;
using TorveNor.ServiceLayer.AuthProvider;

namespace Decisions.PortalAuthenticator
{
    public partial class PortalAuthModuleSettings : AbstractModuleSettings
    {
        /// <summary>
        /// Both accessors pass straight through to UrlForAlternatePortalField with no validation,
        /// trimming or default, so a null, empty or malformed string is stored and returned exactly
        /// as given.
        /// </summary>
        public string UrlForAlternatePortal
        {
            get { return UrlForAlternatePortalField; }
            set { UrlForAlternatePortalField = value; }
        }
    }


}
