using System.ServiceModel;
using TorveNor.ServiceLayer;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Fixture contract built on the folder service for Fixture.
    /// </summary>
    [ServiceContract]
    public interface IFixtureService : IExtensibleFolderService<Fixture>
    {
    }
}
