/*
 * Four storage levels for HL7 data: none, header only, full, and full batched.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using System.ServiceModel;
using TorveNor.ServiceLayer.Services.Folder;
using WelriFen.DataTypes;
using WelriFen.DataStorage;

namespace WelriFen.Interface
{
    public enum HL7DataStorageMode
    {
        None,
        Header,
        Full,
        FullBatched
    }
}
