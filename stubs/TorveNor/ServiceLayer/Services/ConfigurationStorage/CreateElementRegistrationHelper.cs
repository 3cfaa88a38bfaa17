// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.CreateElementRegistrationHelper.
using System.Linq;
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    public static class CreateElementRegistrationHelper
    {
        /// <summary>
        /// A name no element of the kind in the folder has yet: the name asked for, else it with
        /// the first free number ("Rule", "Rule 2", "Rule 3", ...).
        /// </summary>
        public static string GetFreeElementRegistrationName(ElementType elementType, string folderId, string name)
        {
            string[] taken = Folder.Folder.GetEntitiesInFolder<ElementRegistration>(folderId)
                .Where(r => r.ElementAttribute.Contains(elementType))
                .Select(r => r.Name)
                .ToArray();
            if (!taken.Contains(name))
            {
                return name;
            }
            int number = 2;
            while (taken.Contains(name + " " + number))
            {
                number++;
            }
            return name + " " + number;
        }
    }
}
