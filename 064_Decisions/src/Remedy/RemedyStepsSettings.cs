using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor;

namespace Decisions.Remedy
{
	[DataContract]
	[ORMEntity]
	public class RemedyStepsSettings : AbstractModuleSettings, IValidationSource
	{
		/// <summary>
		/// Password is persisted through this backing field, which carries the encrypting ORM
		/// converter. The Password property that wraps it has no ORMField attribute of its own.
		/// </summary>
		[ORMField(typeof(EncryptedConverter))]
		private string password;

		public RemedyStepsSettings()
		{
			this.EntityName = "Remedy Settings";
		}
		#region Settings
		[ORMField]
		[PropertyClassification(0, "Host", "Remedy AR Connection")]
		[DataMember]
        public string Host { get; set; }

        [PropertyClassification(1, "Server Name", "Remedy AR Connection")]
        [DataMember]
        [ORMField]
        public string ServerName { get; set; }

        [ORMField]
        [DataMember]
        [PropertyClassification(2, "User Name", "Remedy AR Connection")]
        public string UserName { get; set; }

        [PropertyClassification(3, "Password", "Remedy AR Connection")]
        [PasswordText]
        [DataMember]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        #endregion
        /// <summary>
        /// Both arguments are ignored, and the result is always a one-element array holding the
        /// edit action for this settings type.
        /// </summary>
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
			BaseActionType[] actions = new BaseActionType[1];

			actions[0] = new EditEntityAction(typeof(RemedyStepsSettings), "Edit Remedy Steps Settings", "Edit Remedy Steps Settings");

			return actions;
		}
        /// <summary>
        /// Each check adds its own issue, so several issues can come back from one call. An empty
        /// array means every field passed.
        /// </summary>
        public ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            if (String.IsNullOrEmpty(Host))
            {
                issues.Add(new ValidationIssue(this, "Host cannot be empty", "", BreakLevel.Fatal, "Host"));
            }
            if (String.IsNullOrEmpty(ServerName))
            {
                issues.Add(new ValidationIssue(this, "ServerName cannot be empty", "", BreakLevel.Fatal, "ServerName"));
            }
            if (String.IsNullOrEmpty(UserName))
            {
                issues.Add(new ValidationIssue(this, "UserName cannot be empty", "", BreakLevel.Fatal, "UserName"));
            }
            if (String.IsNullOrEmpty(Password))
            {
                issues.Add(new ValidationIssue(this, "Password cannot be empty", "", BreakLevel.Fatal, "Password"));
            }
            if (!String.IsNullOrEmpty(Host) && !Host.StartsWith("http://") && !Host.StartsWith("https://"))
            {
                issues.Add(new ValidationIssue(this, "Host should start with either http:// or https://", "", BreakLevel.Fatal, "Host"));
            }
            return issues.ToArray();
        }
    }
}
