/*
 * Builds the notification messages, each a title plus an HTML body, that report a task being
 * resolved, closed or reopened; the dates, classification and resolution values it uses come from
 * TaskData. Each message method looks up the folder whose ID equals this record's EntityId through
 * FolderService and throws if none is found. It then writes an HTML document naming the folder,
 * the acting account and, when present, the body content of the folder's description. The acting
 * account always comes from the root user context; none of the three methods reads its userContext
 * argument.
 */
using System;
using Decisions.TaskTracking;
using TorveNor;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Task.BasicTaskService
{
	/// <summary>
	/// Adds no stored fields; the constructors only forward dates, classification and priority to
	/// TaskData.
	/// </summary>
	[DataContract]
	public class BasicTaskData : TaskData
	{
		public BasicTaskData(DateTime? targetDate, DateTime? warnDate, DateTime? lateDate, DateTime? escalateDate) : base(targetDate, warnDate, lateDate, escalateDate)
		{
		}

		public BasicTaskData() : base()
		{
		}

		public BasicTaskData(DateTime? targetDate, DateTime? warnDate, DateTime? lateDate, DateTime? escalateDate, string classification, string priority) : base(targetDate, warnDate, lateDate, escalateDate, classification, priority)
		{
		}

		/// <summary>
		/// Differs from the closed and reopened messages by naming ResolutionCode in the main
		/// sentence and adding a Details paragraph from ResolutionDescription.
		/// </summary>
		public TitleAndDescription GetTaskResolvedMessage(AbstractUserContext userContext)
		{
			// The lookup runs under the current user context, so the folder must be reachable by
			// that caller; a null result stops message building with an exception naming the ID.
			Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), this.EntityId);
			if (folder == null)
				throw new Exception("could not find folder " + this.EntityId);
			TitleAndDescription result = new TitleAndDescription();
			// The title uses the raw folder name with no HTML encoding, while every value placed
			// in the body is encoded.
			result.Title = "Task: " + folder.EntityName + " has been resolved";
			StringBuilder description = new StringBuilder();
			description.AppendLine("<html><body>");
			description.Append("<p>");
			// Encoding makes names display as text, for example a folder named A&B is written as
			// A&amp;B. The acting account is the root context's account, not the current user's.
			description.AppendFormat("<span style=\"font-weight:bold\">Task: </span><span>{0}  was resolved as <b>{1}</b> by <b>{2}</b>", WebUtility.HtmlEncode(folder.EntityName), WebUtility.HtmlEncode(ResolutionCode), WebUtility.HtmlEncode(UserContextHolder.GetRootUserContext().GetAccount().EntityName));
			description.Append("</span></p>");
			description.Append(Environment.NewLine);
			description.Append(Environment.NewLine);
			// GetBodyInnerHtml reduces the stored description to its body content so it can sit
			// inside this message's own body element. That content is appended unencoded because
			// it is already HTML, and the section is skipped when it is null or empty.
			if (!string.IsNullOrEmpty(StringUtils.GetBodyInnerHtml(folder.EntityDescription)))
			{
				description.Append("<p><span style=\"font-weight:bold\">Task Description: </span></p>");
				description.Append(StringUtils.GetBodyInnerHtml(folder.EntityDescription));
			}
			// Only null skips this paragraph; an empty ResolutionDescription still yields an empty
			// Details paragraph.
			if (ResolutionDescription != null)
				description.AppendFormat("<p>Details: {0}</p>", WebUtility.HtmlEncode(ResolutionDescription));
			description.Append("</body></html>");
			result.Description = description.ToString();
			return result;
		}

		/// <summary>
		/// Same steps as the resolved message, without the resolution code or details.
		/// </summary>
		public TitleAndDescription GetTaskClosedMessage(AbstractUserContext userContext)
		{
			Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), this.EntityId);
			if (folder == null)
				throw new Exception("could not find folder " + this.EntityId);
			TitleAndDescription result = new TitleAndDescription();
			result.Title = "Task: " + folder.EntityName + " has been closed";
			StringBuilder description = new StringBuilder();
			description.AppendLine("<html><body>");
			description.Append("<p>");
			description.AppendFormat("<span style=\"font-weight:bold\">Task: </span><span>{0} was closed by <b>{1}</b>", WebUtility.HtmlEncode(folder.EntityName), WebUtility.HtmlEncode(UserContextHolder.GetRootUserContext().GetAccount().EntityName));
			description.Append("</span></p>");
			description.Append(Environment.NewLine);
			description.Append(Environment.NewLine);
			if (!string.IsNullOrEmpty(StringUtils.GetBodyInnerHtml(folder.EntityDescription)))
			{
				description.Append("<p><span style=\"font-weight:bold\">Task Description: </span></p>");
				description.Append(StringUtils.GetBodyInnerHtml(folder.EntityDescription));
			}
			description.Append("</body></html>");
			result.Description = description.ToString();
			return result;
		}

		/// <summary>
		/// Same steps as the closed message, with reopened wording in the title and body.
		/// </summary>
		public TitleAndDescription GetTaskReopenedMessage(AbstractUserContext userContext)
		{
			Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), this.EntityId);
			if (folder == null)
				throw new Exception("could not find folder " + this.EntityId);
			TitleAndDescription result = new TitleAndDescription();
			result.Title = "Task: " + folder.EntityName + " has been reopened";
			StringBuilder description = new StringBuilder();
			description.AppendLine("<html><body>");
			description.Append("<p>");
			description.AppendFormat("<span style=\"font-weight:bold\">Task: </span><span>{0} was reopened by <b>{1}</b>", WebUtility.HtmlEncode(folder.EntityName), WebUtility.HtmlEncode(UserContextHolder.GetRootUserContext().GetAccount().EntityName));
			description.Append("</span></p>");
			description.Append(Environment.NewLine);
			description.Append(Environment.NewLine);
			if (!string.IsNullOrEmpty(StringUtils.GetBodyInnerHtml(folder.EntityDescription)))
			{
				description.Append("<p><span style=\"font-weight:bold\">Task Description: </span></p>");
				description.Append(StringUtils.GetBodyInnerHtml(folder.EntityDescription));
			}
			description.Append("</body></html>");
			result.Description = description.ToString();
			return result;
		}
	}
}
