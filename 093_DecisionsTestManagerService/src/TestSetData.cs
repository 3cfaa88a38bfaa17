/*
 * ORM-persisted extension data that TestSet declares for its folders, holding two strings stored
 * exactly as given. It reports IsUserSettable as false.
 */
namespace Decisions.TestManager.Service
{
using TorveNor.ServiceLayer.Services.Folder;

using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

[ORMEntity()]
[ExtensionForType(typeof(Folder))]
public class TestSetData : AbstractEntityExtensionData
{
	[ORMField]
	string againstProduct;
	
	public string AgainstProduct
	{
		get
		{
			return againstProduct;
		}
		set
		{
			againstProduct = value;
		}
	}
	
	[ORMField]
	string versionInfo;
	
	public string VersionInfo
	{
		get
		{
			return versionInfo;
		}
		set
		{
			versionInfo = value;
		}
	}

	public override bool IsUserSettable
	{
		get
		{
			return false;
		}
	}
}
}
