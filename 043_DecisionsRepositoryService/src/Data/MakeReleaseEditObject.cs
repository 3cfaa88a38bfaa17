/*
 * Base edit form for making a module release. It holds the module's path, which is hidden on the
 * form but written with the object, and reports a fatal validation issue against ModulePath when
 * that path is blank or names no folder.
 */
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Repository.Service.Data
{
    /// <summary>
    /// Edit form for making a release of a module (the module's path); checks that the module exists.
    /// </summary>
    [Writable]
    internal abstract class MakeReleaseEditObject : IValidationSource
    {
        protected MakeReleaseEditObject(string modulePath)
        {
            ModulePath = modulePath;
        }

        [PropertyHidden]
        [WritableValue]
        public string ModulePath { get; set; }

        public virtual ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            // A blank path fails before any lookup is made. The folder lookup runs under a new
            // system context, not under the editing user's.
            if (string.IsNullOrWhiteSpace(ModulePath) || FolderService.Instance.GetFolderByPath(new SystemUserContext(), ModulePath) == null)
                issues.Add(new ValidationIssue(this, "Module does not exist", null, BreakLevel.Fatal, "ModulePath"));
            return issues.ToArray();
        }
    }
}
