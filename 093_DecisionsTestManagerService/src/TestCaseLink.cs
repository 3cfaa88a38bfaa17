/*
 * Persists a link that places an existing test case inside another folder without moving it. The
 * link stores the target's folder ID and is shown as "[Link] " plus the target's name. TestSet
 * creates these links and turns each one into a test execution when it builds a session from the
 * set.
 */
namespace Decisions.TestManager.Service
{
using System.Collections.Generic;
using System.Linq;


using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;

using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Notifications;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design.Properties.Attributes;

[ORMEntity()]
public class TestCaseLink : AbstractFolderEntity
{
	public TestCaseLink()
	{
	}

	public TestCaseLink(TestCase data)
	{
		this.LinkedTestCase = data.GetEntity<Folder>().FolderID;
		this.EntityName = "[Link] " + data.GetEntity<Folder>().EntityName;

	}
 
	[ORMPrimaryKeyField()]
	string linkId;
	
	public string LinkId
	{
		get
		{
			return linkId;
		}
		set
		{
			linkId = value;
		}
	}
	
	[ORMField()]
	string linkedTestCase;
	
	public string LinkedTestCase
	{
		get
		{
			return linkedTestCase;
		}
		set
		{
			// Assigning a non-blank ID looks the folder up under the current user context and
			// renames the link after it. A null or blank ID leaves the name unchanged.
			linkedTestCase = value;

			if (!string.IsNullOrWhiteSpace(value))
			{
				var folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), value);
				EntityName = "[Link] " + folder.EntityName;
			}
		}
	}

	public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
	{
		return new List<BaseActionType>()
		{
			new NavigateToFolderAction("Go To Test Case", null, null, LinkedTestCase),
		}.ToArray();
	}

	public override string GetEntityShortName()
	{
		return "Test Case Link";
	}
}
}
