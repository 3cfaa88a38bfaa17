using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;

namespace Decisions.DesignerRepository.Client
{
    /// <summary>
    /// Settings of the designer repository: whether the full repository menu is shown, and the
    /// repository server's address (its portal, e.g. http://host/decisions/Primary; the service is
    /// at /API/DesignerRepositoryService under it).
    /// </summary>
    [Writable]
    [ORMEntity]
    public class DesignerRepositorySettings : AbstractModuleSettings
    {
        [ORMField]
        [WritableValue]
        [PropertyClassification(new[] { "Repository" }, "Show Repository Actions", 0)]
        public bool ShowRepositoryActions { get; set; }

        [ORMField]
        [WritableValue]
        [PropertyClassification(new[] { "Repository Server" }, "Repository Server URL", 1)]
        public string ServiceLocation { get; set; }
    }
}
