using System.Linq;
using System.Text;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Entities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

using Decisions.TaskTracking.Service.Asset;

namespace Decisions.Tasks.Service.CMDB
{
	/// <summary>
	/// Adds the operation status to the folder description of any hardware asset.
	/// </summary>
	public abstract class AbstractHardwareItemBehavior : AssetBehavior
	{
		/// <summary>
		/// Gets the description of a folder object which is associated with a hardware entry in the
		/// Asset management system.
		/// </summary>
		/// <param name="f">The folder in question.</param>
		/// <param name="currentDescription">The current description of the entry.</param>
		/// <param name="forHeader">Used to display in a header or not.</param>
		/// <returns>The new description of the folder.</returns>
		public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
		{
			StringBuilder sb = new StringBuilder(base.GetFolderEntityDescription(f, currentDescription, forHeader));

			// Assumes the folder has hardware extension data; a null here would throw on the next
			// line.
			AbstractHardwareItem asset = f.GetExtensionData<AbstractHardwareItem>();
			
			#region Operation Status of the asset
			if (asset.OperationStatus != null)
			{
				sb.Append("<p><span style=\"font-weight:bold\">Operation Status: </span>");
				sb.AppendFormat("<span>{0}</span>", System.Net.WebUtility.HtmlEncode(asset.OperationStatus.EntityName));
				sb.Append("</p>");
			}
			#endregion

			return sb.ToString();
		}
	}
}
