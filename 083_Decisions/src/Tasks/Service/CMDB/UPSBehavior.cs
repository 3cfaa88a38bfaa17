using System;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.Tasks.Service.CMDB
{
    /// <summary>
    /// The behaviour of a UPS asset's folder: its type name and the data it carries.
    /// </summary>
    public class UPSBehavior : AbstractPeripheralItemBehavior
    {
        public override string GetFolderShortTypeName(Folder f)
        {
            return "UPS";
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof(UPS);
        }
    }
}
