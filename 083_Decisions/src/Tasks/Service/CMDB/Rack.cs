using TorveNor.ServiceLayer;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// Represents a rack object as stored in a Folder
    /// </summary>
    public class Rack : AbstractPeripheralItem
    {
		/// <summary>
        /// Creates an empty Rack
        /// </summary>
        public Rack()
            : base()
        {
			
		}

	}
}
